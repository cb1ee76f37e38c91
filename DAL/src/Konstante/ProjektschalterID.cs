using DBAL;

namespace DAL.Konstante
{
    /// <summary>
    /// Projektschalter: Schalter in der Datenbank für die Projekte (für jeden Mandanten unterschiedlich)
    /// </summary>
    public enum ProjektschalterID
    {
        /// <summary>Typ 4, 5, 6, 7 [ProgrammUpdateDurchführen]</summary>
        ProgrammUpdateDurchführen = 0,

        /// <summary>0 = Nach Artikel, 1 = Global [AuftragsrabattArt]</summary>
        AuftragsrabattArt = 1,

        /// <summary>1 = anzeigen, 0 = nicht anzeigen [BranchenspezifischeAnpassung]</summary>
        BranchenspezifischeAnpassung = 2,

        /// <summary>1 = anzeigen, 0 = nicht anzeigen [KundenspezifischeAnpassung]</summary>
        KundenspezifischeAnpassung = 99,

        /// <summary>0 = nicht anzeigen, 1 = anzeigen --> [PokalPositLieferMengeAnzeigen]</summary>
        PositLieferMengeAnzeigen = 101,

        /// <summary>0 = Artikelbezeichnung aus Artikel-Stammdaten, 1 = Artikelbezeichnung aus Kundenauftrag [AuftragsBezeichnungAnzeigen]</summary>
        AuftragsBezeichnungAnzeigen = 102,

        /// <summary>0 = summiert die Istbestände nach allen Lagern, 1 ( default ) = Istbestand separat hinterlegt [InventurMenge0]</summary>
        InventurMenge0 = 103,

        /// <summary>JJJJ [DatenEinlesenAb]</summary>
        DatenEinlesenAb = 104,

        /// <summary>0 (default) = Beim Ändern/Löschen einer Position wird der Preis nicht neu berechnet, 1 = Beim Ändern/Löschen einer Position wird der Preis neu berechnet [PositionsPreisNichtNeuBerechnen]</summary>
        PositionsPreisNichtNeuBerechnen = 105
    }

}
