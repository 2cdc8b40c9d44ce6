namespace RenteNix {
    public interface IContextHelp {
        /// <summary>
        /// Read-only: each implementer supplies its own help ID.
        /// </summary>
        string ContextHelpID { get; }
    }
}
