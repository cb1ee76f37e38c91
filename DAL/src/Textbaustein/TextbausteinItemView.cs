namespace DAL.Textbaustein
{
    /// <summary>
    /// Ein Textbaustein.
    /// </summary>
    public class TextbausteinItemView
    {
        /// <summary>Kennung</summary>
        public string Kennung { get; set; }

        /// <summary>Nummer</summary>
        public int Nummer { get; set; }

        /// <summary>Bezeichnung</summary>
        public string Bezeichnung { get; set; }

        /// <summary>Text</summary>
        public string Text { get; set; }
    }
}
