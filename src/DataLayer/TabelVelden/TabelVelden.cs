// Datalayer class of the definitions table (P+ccTabelVelden). ZendatixTabelVelden only creates an
// instance (field dlTabelVelden) and uses no member of it.
namespace RenteNix.DataLayer.TabelVelden
{
    public class TabelVelden
    {
    }
}
