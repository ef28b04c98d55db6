/*
 * Tests registration and login below the web pages by calling UIController and UserController
 * against the database directly. They check the stored member, the mailed copy in the sent box and
 * the refusals. UtilitiesTests checks the shared helpers for email shape, exact date parsing and
 * stream reading.
 */
using System;
using System.IO;
using Draberio.DataController;
using Draberio.DataModel;
using Draberio.UI;
using Npgsql;
using Xunit;

namespace Draberio.Tests
{
    public class RegistrationTests
    {
        [Fact]
        public void RegisterUserStoresTheMemberAndMailsTheRegistrationLink()
        {
            string email = Site.NewEmail();
            // "F" is stored as GenderID 2, which is asserted below.
            UserModel registered = UIController.RegisterUser("Ann", "Smith", "secret", new DateTime(1990, 5, 17), email, "F");

            UserModel user = UserController.GetUser(email, "secret");
            Assert.Equal(registered.UserID, user.UserID);
            Assert.Equal(" Ann Smith", user.FullName);
            Assert.Equal(email, user.EmailAddress);
            Assert.Equal(new DateTime(1990, 5, 17), user.DateOfBirth);
            Assert.Equal(2, user.Gender.GenderID);
            Assert.Null(user.Title);
            Assert.Null(user.Language);

            // The sent copy is named after the message id, so this lookup needs the mail to be
            // sent under the new UserID.
            string copy = File.ReadAllText(Path.Combine(Properties.SmtpSentBoxPath, user.UserID + ".eml"));
            // Undoes quoted-printable soft line breaks and the encoded "=", so the links, which
            // contain "=", can be matched whole.
            copy = copy.Replace("=\r\n", "").Replace("=3D", "=");
            Assert.Contains("To: " + email, copy);
            Assert.Contains("http://127.0.0.1:8080/Pages/Home.aspx?RegistrationID=" + user.UserID, copy);
            Assert.Contains("http://127.0.0.1:8080/Pages/Register.aspx?Register=" + user.UserID, copy);
        }

        [Fact]
        public void RegisterAndGetUserRefuseWhatIsNotInForce()
        {
            string email = Site.NewEmail();
            UserModel user = UIController.RegisterUser("Bob", "Jones", "secret", new DateTime(1985, 1, 2), email, "");
            Assert.Null(user.Gender);

            // A second registration with the same email returns null, whatever the password or
            // gender.
            Assert.Null(UIController.RegisterUser("Bob", "Jones", "other", new DateTime(1985, 1, 2), email, "M"));
            Assert.Null(UserController.GetUser(email, "wrong"));

            using (var expire = new NpgsqlCommand("UPDATE users SET ExpiryDate = @yesterday WHERE UserID = @user",
                Draberio.Data.DataController.GetConnection()))
            {
                // GetUser needs an ExpiryDate later than now, so yesterday puts the user out of
                // force.
                expire.Parameters.AddWithValue("yesterday", DateTime.Now.AddDays(-1));
                expire.Parameters.AddWithValue("user", user.UserID);
                expire.ExecuteNonQuery();
            }
            Assert.Null(UserController.GetUser(email, "secret"));

            // GetUser skips inactive users, so the row is read by its own query; Gender and
            // Industry columns, which neither table has, are added as nulls.
            using (var read = new NpgsqlCommand("UPDATE users SET IsActive = false WHERE UserID = @user; " +
                "SELECT u.*, p.*, NULL AS Gender, NULL AS Industry FROM users u JOIN person p USING (PersonID) WHERE u.UserID = @user",
                Draberio.Data.DataController.GetConnection()))
            {
                read.Parameters.AddWithValue("user", user.UserID);
                using (var reader = read.ExecuteReader())
                {
                    reader.Read();
                    Assert.False(new UserModel(reader).IsActive);
                }
            }
        }
    }

    public class UtilitiesTests
    {
        [Fact]
        public void EmailAddressesAreCheckedByTheirShape()
        {
            Assert.True(Utilities.IsValidEmailAddress("ann.smith+news@mail.example.com"));
            Assert.False(Utilities.IsValidEmailAddress("ann.smith"));
            // A domain without a common ending is still accepted, so only the shape is checked.
            Assert.True(Utilities.IsValidEmailAddress("ann@mail.example"));
        }

        [Fact]
        public void DatesParseOnlyInTheExactFormat()
        {
            Assert.Equal(new DateTime(1990, 5, 17), Utilities.GetDateFromFormat("1990-05-17", Utilities.SystemDateFormat));
            // A date in another format gives null rather than throwing.
            Assert.Null(Utilities.GetDateFromFormat("17/05/1990", Utilities.SystemDateFormat));
        }

        [Fact]
        public void BytesFromStreamReadsPastItsBufferAndRestoresThePosition()
        {
            var data = new byte[10000];
            new Random(1).NextBytes(data);
            // Seed 1 makes the data repeatable. Although the stream starts at 123, the whole array
            // is expected back, and the position must be 123 again afterwards.
            var stream = new MemoryStream(data) { Position = 123 };

            Assert.Equal(data, Utilities.BytesFromStream(stream));
            Assert.Equal(123, stream.Position);
        }
    }
}
