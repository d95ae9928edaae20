namespace PropertyPage
{
    /// <summary>
    /// The units that UnitConverter converts points to and from.
    /// </summary>
    public enum supportedUnits
    {
        inch,
        cm,
        display,
    }
}
