/// <summary>
/// Lists three client component kinds, numbered 0, 1 and 2 by default.
/// </summary>
public enum ClientComponentType
{
    B1Client,

    B1DIAPI,

    B1Addon
}
