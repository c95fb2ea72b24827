/// <summary>
/// Database roles read from byte keys; None (0) makes startup refuse access.
/// </summary>
public enum enuDbRolle
{
    None = 0,
    Administration = 1,
    Sachbearbeitung = 2,
    Controlling = 3,
    Teamleitung = 4
}
