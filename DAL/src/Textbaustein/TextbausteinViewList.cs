using System.Collections.Generic;

namespace DAL.Textbaustein
{
    /// <summary>
    /// Liste von Textbausteinen.
    /// </summary>
    public class TextbausteinViewList : List<TextbausteinItemView>
    {
    }
}
