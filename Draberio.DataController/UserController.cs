/*
 * Looks members up and registers them in PostgreSQL over the request thread's connection from
 * DataController. RegisterPerson refuses a known email, inserts the person and user rows together
 * in one transaction, then reads the new member back through GetUser, so both paths build their
 * UserModel from the same SelectUser row shape.
 */
using System;
using Draberio.DataModel;
using Npgsql;

namespace Draberio.DataController
{
    /// <summary>
    /// Reads and stores members. A user row carries every column that UserModel and the models it
    /// builds (title, gender, industry, language) read; those models share one DisplayIndex column.
    /// </summary>
    public class UserController
    {
        /// <summary>
        /// Every row carries the joined title, gender, industry and language columns; the LEFT
        /// JOINs keep a person whose lookup ids are null, and those names then come back null.
        /// DisplayIndex is a typed null, so the column exists for the models that read it.
        /// </summary>
        private const string SelectUser =
            "SELECT u.UserID, u.PersonID, u.Password, u.EffectiveDate, u.ExpiryDate, u.IsActive, " +
            "p.TitleID, t.Title, p.Initials, p.FirstName, p.LastName, p.EmailAddress, p.IDNumber, p.DateOfBirth, " +
            "p.GenderID, g.Gender, p.PhoneCell, p.PhoneWork, p.PhoneHome, p.Occupation, " +
            "i.IndustryID, i.Industry, p.LanguageID, l.Language, NULL::integer AS DisplayIndex " +
            "FROM users u JOIN person p ON p.PersonID = u.PersonID " +
            "LEFT JOIN title t ON t.TitleID = p.TitleID LEFT JOIN gender g ON g.GenderID = p.GenderID " +
            "LEFT JOIN industry i ON i.IndustryID = p.IndustryID LEFT JOIN language l ON l.LanguageID = p.LanguageID ";

        /// <summary>
        /// The active user with this email and password whose dates are in force now, or null.
        /// </summary>
        public static UserModel GetUser(string EmailAddress, string Password)
        {
            // A user is in force when active, already effective and not yet expired; an ExpiryDate
            // equal to now already counts as expired.
            using (var command = new NpgsqlCommand(SelectUser +
                "WHERE p.EmailAddress = @email AND u.Password = @password AND u.IsActive " +
                "AND u.EffectiveDate <= @now AND (u.ExpiryDate IS NULL OR u.ExpiryDate > @now) LIMIT 1",
                Draberio.Data.DataController.GetConnection()))
            {
                // Null arguments become empty strings, so every parameter carries a value.
                command.Parameters.AddWithValue("email", EmailAddress ?? "");
                command.Parameters.AddWithValue("password", Password ?? "");
                command.Parameters.AddWithValue("now", DateTime.Now);
                using (var reader = command.ExecuteReader())
                {
                    // With no ORDER BY, which of several matching rows LIMIT 1 keeps is up to the
                    // database; no row gives null.
                    return reader.Read() ? new UserModel(reader) : null;
                }
            }
        }

        /// <summary>
        /// Stores a new person and user and returns the user, or null when a person with this email
        /// address already exists. Gender is "M", "F" or "" for none.
        /// </summary>
        public static UserModel RegisterPerson(string FirstName, string LastName, string Password, DateTime DateOfBirth,
            string EmailAddress, string Gender)
        {
            var connection = Draberio.Data.DataController.GetConnection();
            // Any person with this email, with or without a user row, blocks registration.
            using (var exists = new NpgsqlCommand("SELECT 1 FROM person WHERE EmailAddress = @email", connection))
            {
                exists.Parameters.AddWithValue("email", EmailAddress);
                if (exists.ExecuteScalar() != null)
                    return null;
            }

            Guid personID = Guid.NewGuid();
            // "M" maps to GenderID 1 and "F" to 2; any other value, null included, stores no
            // gender.
            object genderID = Gender == "M" ? 1 : Gender == "F" ? (object)2 : DBNull.Value;
            using (var transaction = connection.BeginTransaction())
            using (var insert = new NpgsqlCommand(
                "INSERT INTO person (PersonID, FirstName, LastName, EmailAddress, DateOfBirth, GenderID) " +
                "VALUES (@person, @first, @last, @email, @birth, @gender); " +
                "INSERT INTO users (UserID, PersonID, Password, EffectiveDate) VALUES (@user, @person, @password, @now)",
                connection, transaction))
            {
                insert.Parameters.AddWithValue("person", personID);
                insert.Parameters.AddWithValue("first", FirstName);
                insert.Parameters.AddWithValue("last", LastName);
                insert.Parameters.AddWithValue("email", EmailAddress);
                // The types are given explicitly: the time of day is dropped from the birth date,
                // and a DBNull gender still goes out as an integer.
                insert.Parameters.AddWithValue("birth", NpgsqlTypes.NpgsqlDbType.Date, DateOfBirth.Date);
                insert.Parameters.AddWithValue("gender", NpgsqlTypes.NpgsqlDbType.Integer, genderID);
                insert.Parameters.AddWithValue("user", Guid.NewGuid());
                insert.Parameters.AddWithValue("password", Password);
                insert.Parameters.AddWithValue("now", DateTime.Now);
                // Both INSERTs run as one command inside the transaction; if it throws, Commit is
                // skipped and disposing the transaction rolls both rows back.
                insert.ExecuteNonQuery();
                transaction.Commit();
            }
            // Re-reading adds the joined lookup names; IsActive and ExpiryDate are not set above,
            // so whether the new user is found rests on the table's column defaults.
            return GetUser(EmailAddress, Password);
        }
    }
}
