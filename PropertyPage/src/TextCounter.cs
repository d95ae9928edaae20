/// <summary>
/// Pairs a string with an integer count through get and set methods; as a struct, both are copied
/// with every assignment.
/// </summary>
internal struct TextCounter
{
    // Fields
    private string text;
    private int count;

    // Methods
    public string GetText()
    {
        return this.text;
    }

    public void SetText(string value)
    {
        this.text = value;
    }

    public int GetCount()
    {
        return this.count;
    }

    public void SetCount(int value)
    {
        this.count = value;
    }

    /// <summary>
    /// Text becomes empty, not null as in a default value.
    /// </summary>
    public void Reset()
    {
        this.count = 0;
        this.text = "";
    }
}
