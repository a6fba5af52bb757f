/// <summary>
/// Tells us what parts of our code that we don't want to 
/// show when calculating Coverage statistics.
/// </summary>
public class CoverageExcludeAttribute: System.Attribute
{
    /// <summary>If the exclusion comes with a message, it's listed here.</summary>
    public string Message;

    /// <summary>Basic constructor</summary>
    public CoverageExcludeAttribute() { }

    /// <summary>Note the message for exclusion with a constructor.</summary>
    public CoverageExcludeAttribute(string message) { Message = message; }
}
