namespace RenteNix
{
    /// <summary>
    /// Alleen genoemd door "using static RenteNix.ZendatixSqlSyntaxValidator" (ZendatixTabelVelden.cs);
    /// er wordt geen lid van gebruikt.
    /// </summary>
    public static class ZendatixSqlSyntaxValidator
    {
    }
}
