using System;
using System.Data;
using System.Linq;
using System.Text;

using Markdig;

namespace RenteNix
{
    public static class clZendatixMarkDown
    {
        /// <summary>
        /// Each entry already ends in "\r\n" and AppendLine adds another break, so the entries are
        /// separated by blank lines.
        /// </summary>
        public static string MarkDownCheatSheet()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("# = Heading 1, ## = Heading 2 etc" + "\r\n");
            sb.AppendLine("*italic*, **bold**" + "\r\n ");
            sb.AppendLine(">blockquote (verticale balk, zet ook een lege regel voor en na" + "\r\n");
            sb.AppendLine("1. Ordered list (cijfer is onbelangrijk" + "\r\n");
            sb.AppendLine("Tab 1. Sublijst" + "\r\n");

            return sb.ToString();
        }

        public static string MarkDownCheatSheetHTML()
        {
            // In this verbatim string a doubled quote "" becomes one quote. Pipe tables and
            // strikethrough rely on the advanced extensions in MarkDownToHTML, and raw HTML such
            // as </br> is passed through.
            return MarkDownToHTML(@"
# Basisvaardigheden in MarkDown


De Heading hierboven is een Heading 1 en wordt aangegeven met één hashtag.
Headings 2 en 3 heeben 2 of 3 hashtags (voorafgaand aan de heading, denk aan de spatie tussen de hashtag(s) en de titel) 
Als je HTML tags wilt weergeven, en niet uit laten voeren kun je deze met backticks omlijsten, beter is het de ""code block"" functionaliteit te gebruiken: zet drie backticks op een eigen regel, en sluit af met drie backticks op een eigen regel. In een code block hoeven HTML tags niet van een backtick voorzien te worden. 

# Inhoudsopgave
Speciale GitHub feature, geen onderdeel van MarkDown: de table of Contents
Als je meerdere headings in je file hebt maakt GitHub een inhoudsopgave, die te bereiken is met het hamburgermenu rechtsboven

# Styling 
</br>Dit is tevens een voorbeeld van een tabel in Markdown!
 +---------+---------+
 |a|b|
 |----|----|
 |0|1|
</br></br> Effect|Syntax| Voorbeeld| Weergave 
----|-----|----|---- 
Bold (**vetgedrukt**)| `**Tekst in bold**` (geen spaties) of `__ Tekst in bold __`|`** Deze tekst wordt vet getoond **`|**Deze tekst wordt vet getoond** 
italic(_schuin_)| `* schuine tekst *` of `_ schuine tekst _`|`* Deze tekst wordt schuin getoond *`|*Deze tekst wordt schuin getoond* 
|Strikethrough(~~Doorgehaald~~)| `~~ doorgehaalde tekst ~~`| `~~ Deze tekst wordt doorgehaald getoond ~~`|~~Deze tekst wordt doorgehaald getoond~~|

Styling kenmerken kunnen genest worden, dus binnen het ene styling element kan een ander styling element worden toegepast
Voorbeeld:</br>
\**Deze tekst is `<ins>extreem</ins>` belangrijk**`</br>
**Deze tekst is <ins>extreem</ins> belangrijk**</br>

De uitlijning van een kolom kan geregeld worden met een dubbele punt in de line separator tussen de heading en de eerste datarow
Zet de dubbele punt vóór de streepjes (:-----) om links uit te lijnen, erachter (--------:) om rechts uit te lijnen, en mocht je onverhoopt willen centreren dan zet je gewoon een dubbele punt voor en achter de streepjes (:--------:)

Met Markdown kun je geen images, lists of HTML tags opnemen in een tabel

# Lists

Dit is een voorbeeld van een unordered list en ordered list
een unordered list kan worden weergegeven met een - * +
een ordered list word weergegeven met een cijfer en spatie(1. 2. 3.)
voorbeeld:

- Mark Rutte
* Henk de Vries
+ Yilmaz 

1. George Washington
2. Trump
3. Elon Musk

# Links

``` 
[google zoeken](https://google.com)
```
geeft: </br>
[google zoeken](https://google.com)
");
        }

        public static string MarkDownToHTML(string inputMarkDown)
        {
            // A new pipeline with Markdig's advanced extensions, including pipe tables, is built
            // on every call.
            var builder = new MarkdownPipelineBuilder().UseAdvancedExtensions().Build();
            return Markdig.Markdown.ToHtml(inputMarkDown, builder).ToString();
        }

        private static void MarkDownPipeline(string InpubMarkDown)
        {
            var builder = new MarkdownPipelineBuilder().UseAdvancedExtensions().Build();
        }

        /// <summary>
        /// Builds a pipe table: a header from the column names, one "|----" per column, then one
        /// line per row. Columns A,B with row (1, "x|y") give "|A|B|", "|----|----|", "|1|x-y|".
        /// </summary>
        public static StringBuilder AsMarkdownTable(DataTable source)
        {
            var result = new StringBuilder();

            foreach (DataColumn column in source.Columns)
                result.Append($"|{column.ColumnName.Trim()}");
            result.AppendLine("|");

            for (int i = 0; i < source.Columns.Count; i++)
                result.Append($"|----");
            result.AppendLine("|");

            foreach (var row in source.Rows)
            {
                foreach (var item in ((DataRow)row).ItemArray)
                    result.Append($"|{Convert.ToString(item).Replace("|","-").Trim()}");
                result.AppendLine("|");
            }

            return result;
        }

    }

}
