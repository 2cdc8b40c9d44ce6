// Stand-in for SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor (SpiceLogic WinForms HTML
// Editor), the base of RenteNix.ZendatixHTMLComponent. A control that edits the HTML text (Text)
// as source in a text box, with the two toolbars, footer bar, buttons, combo boxes, options and
// ToolbarItemOverrider that the designers of FrmZendatixHelp2018/2019 and ZendatixHTMLComponent
// set. The buttons for cut/copy/paste, undo, new and the inline tags (b, i, u, s, sub, sup, hr)
// edit the text; the others have no action here.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions;

namespace SpiceLogic.WinHTMLEditor.WinForm
{
    /// <summary>The font name box; AddSystemFonts fills it with the fonts installed on the machine.</summary>
    public class FontNameComboBox : ToolStripComboBox
    {
        private bool addSystemFonts;

        public bool AddSystemFonts
        {
            get { return addSystemFonts; }
            set
            {
                addSystemFonts = value;
                Items.Clear();
                if (value)
                {
                    using (var fonts = new InstalledFontCollection())
                    {
                        foreach (FontFamily familie in fonts.Families)
                        {
                            Items.Add(familie.Name);
                        }
                    }
                }
            }
        }
    }

    /// <summary>The toolbar items by their function, for changing tooltips and visibility.</summary>
    public class ToolbarItems
    {
        private readonly WinFormHtmlEditor editor;

        internal ToolbarItems(WinFormHtmlEditor editor)
        {
            this.editor = editor;
        }

        public ToolStripItem New => editor.BtnNew;
        public ToolStripItem Open => editor.BtnOpen;
        public ToolStripItem Save => editor.BtnSave;
        public ToolStripItem Cut => editor.BtnCut;
        public ToolStripItem Copy => editor.BtnCopy;
        public ToolStripItem Paste => editor.BtnPaste;
        public ToolStripItem PasteFromMSWord => editor.BtnPasteFromMSWord;
        public ToolStripItem Bold => editor.BtnBold;
        public ToolStripItem Italic => editor.BtnItalic;
        public ToolStripItem Underline => editor.BtnUnderline;
        public ToolStripItem FormatReset => editor.BtnFormatReset;
        public ToolStripItem Undo => editor.BtnFormatUndo;
        public ToolStripItem Redo => editor.BtnFormatRedo;
        public ToolStripItem SpellCheck => editor.BtnSpellCheck;
        public ToolStripItem Search => editor.BtnSearch;
        public ToolStripItem HighlightColor => editor.BtnHighlightColor;
        public ToolStripItem FontColor => editor.BtnFontColor;
    }

    public class ToolbarItemOverrider
    {
        internal ToolbarItemOverrider(WinFormHtmlEditor editor)
        {
            ToolbarItems = new ToolbarItems(editor);
        }

        public ToolbarItems ToolbarItems { get; }
    }

    public class WinFormHtmlEditor : UserControl
    {
        private readonly TextBox bron;

        public WinFormHtmlEditor()
        {
            Toolbar1 = new ToolStrip { Name = "WinFormHtmlEditor_Toolbar1" };
            Toolbar2 = new ToolStrip { Name = "WinFormHtmlEditor_Toolbar2" };
            ToolbarFooter = new ToolStrip { Name = "WinFormHtmlEditor_ToolbarFooter", Dock = DockStyle.Bottom };

            Toolbar1.Items.AddRange(new ToolStripItem[]
            {
                BtnNew, BtnOpen, BtnSave, TlstrpSeparator1, CmbFontName, CmbFontSize, TlstrpSeparator2,
                BtnCut, BtnCopy, BtnPaste, BtnPasteFromMSWord, TlstrpSeparator3, BtnBold, BtnItalic, BtnUnderline,
                TlstrpSeparator4, BtnFormatReset, BtnFormatUndo, BtnFormatRedo, BtnPrint, BtnSpellCheck, BtnSearch
            });
            Toolbar2.Items.AddRange(new ToolStripItem[]
            {
                CmbTitleInsert, BtnHighlightColor, BtnFontColor, TlstrpSeparator5, BtnHyperlink, BtnImage,
                BtnInsertYouTubeVideo, BtnTable, BtnSymbol, BtnHorizontalRule, TlstrpSeparator6, BtnOrderedList,
                BtnUnOrderedList, TlstrpSeparator7, BtnAlignLeft, BtnAlignCenter, BtnAlignRight, TlstrpSeparator8,
                BtnOutdent, BtnIndent, TlstrpSeparator9, BtnStrikeThrough, BtnSuperScript, BtnSubscript, BtnBodyStyle
            });

            bron = new TextBox
            {
                Multiline = true,
                ScrollBars = ScrollBars.Both,
                AcceptsReturn = true,
                AcceptsTab = true,
                Dock = DockStyle.Fill
            };
            bron.TextChanged += (s, e) => OnTextChanged(e);
            Controls.Add(bron);
            Controls.Add(ToolbarFooter);
            Controls.Add(Toolbar2);
            Controls.Add(Toolbar1);
            Toolbar1.Dock = DockStyle.Top;
            Toolbar2.Dock = DockStyle.Top;
            Toolbar2.SendToBack();
            bron.BringToFront();

            ToolbarItemOverrider = new ToolbarItemOverrider(this);

            BtnNew.Click += (s, e) => bron.Clear();
            BtnCut.Click += (s, e) => bron.Cut();
            BtnCopy.Click += (s, e) => bron.Copy();
            BtnPaste.Click += (s, e) => bron.Paste();
            BtnPasteFromMSWord.Click += (s, e) => bron.Paste();
            BtnFormatUndo.Click += (s, e) => bron.Undo();
            // The inline format buttons only wrap the selected HTML source in the tag named by
            // Omsluit. With nothing selected, they insert an empty pair such as <b></b>. The
            // library's editor applies the formatting in a rendered WYSIWYG view instead.
            BtnBold.Click += (s, e) => Omsluit("b");
            BtnItalic.Click += (s, e) => Omsluit("i");
            BtnUnderline.Click += (s, e) => Omsluit("u");
            BtnStrikeThrough.Click += (s, e) => Omsluit("s");
            BtnSubscript.Click += (s, e) => Omsluit("sub");
            BtnSuperScript.Click += (s, e) => Omsluit("sup");
            BtnHorizontalRule.Click += (s, e) => bron.SelectedText = "<hr />";
        }

        /// <summary>Puts the selected text between an opening and a closing tag.</summary>
        private void Omsluit(string tag)
        {
            bron.SelectedText = "<" + tag + ">" + bron.SelectedText + "</" + tag + ">";
        }

        /// <summary>The HTML being edited.</summary>
        [Browsable(true)]
        public override string Text
        {
            get { return bron == null ? base.Text : bron.Text; }
            set
            {
                if (bron == null)
                {
                    base.Text = value;
                }
                else
                {
                    bron.Text = value;
                }
            }
        }

        public ToolStrip Toolbar1 { get; }
        public ToolStrip Toolbar2 { get; }
        public ToolStrip ToolbarFooter { get; }

        public ToolStripButton BtnNew { get; } = new ToolStripButton("New");
        public ToolStripButton BtnOpen { get; } = new ToolStripButton("Open");
        public ToolStripButton BtnSave { get; } = new ToolStripButton("Save");
        public ToolStripButton BtnCut { get; } = new ToolStripButton("Cut");
        public ToolStripButton BtnCopy { get; } = new ToolStripButton("Copy");
        public ToolStripButton BtnPaste { get; } = new ToolStripButton("Paste");
        public ToolStripButton BtnPasteFromMSWord { get; } = new ToolStripButton("Paste from MS Word");
        public ToolStripButton BtnBold { get; } = new ToolStripButton("Bold");
        public ToolStripButton BtnItalic { get; } = new ToolStripButton("Italic");
        public ToolStripButton BtnUnderline { get; } = new ToolStripButton("Underline");
        public ToolStripButton BtnFormatReset { get; } = new ToolStripButton("Reset format");
        public ToolStripButton BtnFormatUndo { get; } = new ToolStripButton("Undo");
        public ToolStripButton BtnFormatRedo { get; } = new ToolStripButton("Redo");
        public ToolStripButton BtnPrint { get; } = new ToolStripButton("Print");
        public ToolStripButton BtnSpellCheck { get; } = new ToolStripButton("Spell check");
        public ToolStripButton BtnSearch { get; } = new ToolStripButton("Search");
        public ToolStripButton BtnHighlightColor { get; } = new ToolStripButton("Highlight color");
        public ToolStripButton BtnFontColor { get; } = new ToolStripButton("Font color");
        public ToolStripButton BtnHyperlink { get; } = new ToolStripButton("Hyperlink");
        public ToolStripButton BtnImage { get; } = new ToolStripButton("Image");
        public ToolStripButton BtnInsertYouTubeVideo { get; } = new ToolStripButton("YouTube video");
        public ToolStripButton BtnTable { get; } = new ToolStripButton("Table");
        public ToolStripButton BtnSymbol { get; } = new ToolStripButton("Symbol");
        public ToolStripButton BtnHorizontalRule { get; } = new ToolStripButton("Horizontal rule");
        public ToolStripButton BtnOrderedList { get; } = new ToolStripButton("Ordered list");
        public ToolStripButton BtnUnOrderedList { get; } = new ToolStripButton("Unordered list");
        public ToolStripButton BtnAlignLeft { get; } = new ToolStripButton("Align left");
        public ToolStripButton BtnAlignCenter { get; } = new ToolStripButton("Align center");
        public ToolStripButton BtnAlignRight { get; } = new ToolStripButton("Align right");
        public ToolStripButton BtnOutdent { get; } = new ToolStripButton("Outdent");
        public ToolStripButton BtnIndent { get; } = new ToolStripButton("Indent");
        public ToolStripButton BtnStrikeThrough { get; } = new ToolStripButton("Strike through");
        public ToolStripButton BtnSuperScript { get; } = new ToolStripButton("Superscript");
        public ToolStripButton BtnSubscript { get; } = new ToolStripButton("Subscript");
        public ToolStripButton BtnBodyStyle { get; } = new ToolStripButton("Body style");

        public ToolStripSeparator TlstrpSeparator1 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator2 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator3 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator4 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator5 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator6 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator7 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator8 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator9 { get; } = new ToolStripSeparator();

        public FontNameComboBox CmbFontName { get; } = new FontNameComboBox();
        public ToolStripComboBox CmbFontSize { get; } = new ToolStripComboBox();
        public ToolStripComboBox CmbTitleInsert { get; } = new ToolStripComboBox();

        public ContextMenuStrip EditorContextMenuStrip
        {
            get { return bron.ContextMenuStrip; }
            set { bron.ContextMenuStrip = value; }
        }

        public ContextMenuStrip ToolbarContextMenuStrip
        {
            get { return Toolbar1.ContextMenuStrip; }
            set
            {
                Toolbar1.ContextMenuStrip = value;
                Toolbar2.ContextMenuStrip = value;
            }
        }

        /// <summary>Id of the element that holds the document's style.</summary>
        public string HeaderStyleContentElementID { get; set; }

        public UserOption Options { get; } = new UserOption();

        public SpellCheckOption SpellCheckOptions { get; } = new SpellCheckOption();

        public ToolbarItemOverrider ToolbarItemOverrider { get; }

        /// <summary>Design-time marker the designer writes; it has no effect.</summary>
        [Browsable(false)]
        public bool z__ignore { get; set; }

        /// <summary>The designer writes null here; the scroll state stays the control's own.</summary>
        public new HScrollProperties HorizontalScroll
        {
            get { return base.HorizontalScroll; }
            set { }
        }

        /// <summary>The designer writes null here; the scroll state stays the control's own.</summary>
        public new VScrollProperties VerticalScroll
        {
            get { return base.VerticalScroll; }
            set { }
        }
    }
}
