/// <summary>
/// Wraps one string that can be read and replaced through Text.
/// </summary>
internal class TextValue
{
    private string _text;

    public string Text
    {
        get { return _text; }
        set { _text = value; }
    }

    public TextValue(string text)
    {
        _text = text;
    }
}
