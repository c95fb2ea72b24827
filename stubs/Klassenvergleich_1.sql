-- Sample data for the SQLite file that stands in for the Access database (see stubs/OleDb.cs).
-- Departments and roles are the numbers of enuAbteilung and enuDbRolle; IstArchiv is 0 or 1.
CREATE TABLE tabMitarbeiter (
    Mitarbeiter_ID INTEGER PRIMARY KEY,
    Mitarbeiter_Username TEXT NOT NULL,
    Mitarbeiter_Vorname TEXT,
    Mitarbeiter_Nachname TEXT,
    Mitarbeiter_Email TEXT,
    Mitarbeiter_Abteilung_FID INTEGER NOT NULL,
    Mitarbeiter_DBRolle_FID INTEGER NOT NULL,
    Mitarbeiter_IstArchiv INTEGER NOT NULL DEFAULT 0
);
INSERT INTO tabMitarbeiter VALUES (1, 'MaxiM', 'Max', 'Mustermann', 'mmustermann@firma.example', 1, 1, 0);
INSERT INTO tabMitarbeiter VALUES (2, 'ErikaM', 'Erika', 'Musterfrau', 'emusterfrau@firma.example', 2, 2, 0);
INSERT INTO tabMitarbeiter VALUES (3, 'PeterA', 'Peter', 'Alt', 'palt@firma.example', 3, 4, 1);
INSERT INTO tabMitarbeiter VALUES (4, 'OttoO', 'Otto', 'Ohnerolle', 'oohnerolle@firma.example', 1, 0, 0);
