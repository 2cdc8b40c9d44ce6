namespace RenteNix
{
    /// <summary>
    /// Alleen genoemd door "using static RenteNix.ClassMySQL" (ZendatixTabelVelden.GenereerMaintForm.cs); de MySQL
    /// functies zelf staan in ZendatixMySql.
    /// </summary>
    public static class ClassMySQL
    {
    }
}
