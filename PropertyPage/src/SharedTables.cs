/*
 * Holds two static Hashtable fields, which stay null until assigned.
 */
using System.Collections;

internal class SharedTables
{
    internal static Hashtable Entries;
    internal static Hashtable Lookup;
}
