/// <summary>
/// None is 0, the default of an unset value.
/// </summary>
public enum enuAbteilung { None = 0, Team1, Team2, Team3 }
public enum enuDbRolle { None = 0, Administration, Sachbearbeitung, Controlling, Teamleitung }
