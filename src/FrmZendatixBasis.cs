namespace RenteNix
{
    /// <summary>
    /// Plain base form for screens that are neither a select nor a maintenance form
    /// (FrmZendatixEmailStatus, FrmZendatixPostcodeTest); it adds nothing to ZendatixForm.
    /// </summary>
    public class FrmZendatixBasis : ZendatixForm
    {
    }
}
