namespace WFA_CurrentUser
{
    /// <summary>
    /// Values stay at their None or empty defaults unless the record sets them; copying those would
    /// sign nobody in.
    /// </summary>
    internal class DB_CurrentUser
    {
        public int Id { get; } = 0;
        public enuAbteilung Abteilung { get; } = enuAbteilung.None;
        public enuDbRolle DbRolle { get; } = enuDbRolle.None;
        public string Username { get; } = "";
        public string Firstname { get; } = "";
        public string Lastname { get; } = "";
        public string Email { get; set; } = "";


        public void InitializeAppCurrentUser()
        {
            // Id is copied too, so a record with Id 0 leaves IsAuthenticated false.
            CurrentUser.Id = Id;
            CurrentUser.Abteilung = Abteilung;
            CurrentUser.DbRolle = DbRolle;
            CurrentUser.Username = Username;
            CurrentUser.Firstname = Firstname;
            CurrentUser.Lastname = Lastname;
            CurrentUser.Email = Email;
        }
    }
}
