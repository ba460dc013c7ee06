/*
 * Lists twenty Tabtyp values, numbered zero to nineteen in declaration order; inserting or
 * reordering members shifts every later value.
 */
namespace Cyvolor
{
    public enum Tabtyp
    {
        AdminDB,
        AdminPC, 
        AdminUser, 
        Aktivierung,
        PersonenGruppe,
        LoesungEdit,
        LoesungsGruppeEdit,
        LoesungNeu,
        Loesungen,
        Messi,
        Personen,
        PersonDetail,
        PersonEdit,
        PersonNeu,
        PersonenGruppeEdit,
        PersonenGruppeImport,
        Einstellungen,
        Statistik,
        Notizen,
        Revision
    }
}
