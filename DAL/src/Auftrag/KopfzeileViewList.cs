using System.Collections.Generic;

namespace DAL.Auftrag
{
    /// <summary>
    /// Liste der Kopfzeilen von Angeboten oder Aufträgen.
    /// </summary>
    public class KopfzeileViewList : List<KopfzeileItemView>
    {
    }
}
