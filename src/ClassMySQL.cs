namespace RenteNix
{
    /// <summary>
    /// Alleen genoemd door "using static RenteNix.ClassMySQL" (ZendatixTabelVelden.10.cs); de MySQL
    /// functies zelf staan in ZendatixMySql.
    /// </summary>
    public static class ClassMySQL
    {
    }
}
