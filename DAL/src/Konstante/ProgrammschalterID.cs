using DBAL;

namespace DAL.Konstante
{
    /// <summary>
    /// Programmschalter: Schalter in der Datenbank für dieses Programm (für alle Mandanten gleich)
    /// </summary>
    public enum ProgrammschalterID
    {
        /// <summary>0 = nicht anzeigen, 1 = anzeigen --> [KundeninfoLoeschdatum]</summary>
        KundeninfoLoeschdatum = 110
    }

}
