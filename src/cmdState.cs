/*
 * Defines six cmdState values, numbered zero to five, standard last.
 */
namespace Cyvolor
{
    public enum cmdState
    {
        neu,
        edit,
        speichern,
        abbrechen,
        loeschen,
        standard
    }
}
