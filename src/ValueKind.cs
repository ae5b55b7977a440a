/// <summary>The kind of a value kept by DataRequest; reads come back boxed as this kind.</summary>
public enum ValueKind
{
    Integer,
    Boolean,
    String
}
