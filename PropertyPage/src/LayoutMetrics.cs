/// <summary>
/// Holds one rectangle's position, size and margin, plus separate horizontal and vertical scale
/// factors, all as floats read and written only through paired get and set methods with no checks.
/// Being a struct, it is copied on assignment, so a setter called on a copy leaves the original
/// unchanged.
/// </summary>
internal struct LayoutMetrics
{
    private float left;
    private float top;
    private float width;
    private float height;
    private float margin;
    private float scaleX;
    private float scaleY;

    // Methods
    public float GetScaleX()
    {
        return this.scaleX;
    }

    public void SetScaleX(float value)
    {
        this.scaleX = value;
    }

    public float GetScaleY()
    {
        return this.scaleY;
    }

    public void SetScaleY(float value)
    {
        this.scaleY = value;
    }

    public float GetLeft()
    {
        return this.left;
    }

    public void SetLeft(float value)
    {
        this.left = value;
    }

    public float GetTop()
    {
        return this.top;
    }

    public void SetTop(float value)
    {
        this.top = value;
    }

    public float GetWidth()
    {
        return this.width;
    }

    public void SetWidth(float value)
    {
        this.width = value;
    }

    public float GetHeight()
    {
        return this.height;
    }

    public void SetHeight(float value)
    {
        this.height = value;
    }

    public float GetMargin()
    {
        return this.margin;
    }

    public void SetMargin(float value)
    {
        this.margin = value;
    }

    /// <summary>
    /// Clears the position, size and margin but leaves both scale factors as they were, so a reset
    /// layout keeps its scaling.
    /// </summary>
    public void ResetAll()
    {
        this.left = 0f;
        this.top = 0f;
        this.width = 0f;
        this.height = 0f;
        this.margin = 0f;
    }
}
