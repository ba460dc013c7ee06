/*
 * Defines five Suchpanel values, numbered zero to four in declaration order.
 */
using System;

namespace Cyvolor
{
    public enum Suchpanel
    {
        AenderungsdatumAutor,
        Dateien,
        Index,
        Kategorien,
        Volltext
    }
}
