/// <summary>
/// Department codes read from byte keys; None (0) means no department.
/// </summary>
public enum enuAbteilung
{
    None = 0,
    Team1 = 1,
    Team2 = 2,
    Team3 = 3
}
