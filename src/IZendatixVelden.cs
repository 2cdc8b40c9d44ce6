namespace RenteNix {
    public interface iZendatixVelden {
            bool ZendatixVeld { get; set; }
            string ZendatixTextENG { get; set; }
            string ZendatixTextGER { get; set; }
            string ZendatixTextDUT { get; set; }
            /// <summary>
            /// Only English has a tooltip; German and Dutch have text only.
            /// </summary>
            string ZendatixToolTipENG { get; set; }

            void ControlToEnglish(ZendatixForm FormContainingControl);
    }
}
