namespace RenteNix
{
    /// <summary>
    /// This class declares no members.
    /// </summary>
    class clPostcode2015
    {
    }
}
