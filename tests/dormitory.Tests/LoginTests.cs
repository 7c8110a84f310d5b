/*
 * Logs in through the form against a manager row that the constructor ensures exists, then asserts
 * the exact message boxes the press raised and the form's correct flag afterwards.
 */
using System.Data.SqlClient;
using Xunit;

namespace dormitory.Tests
{
    public class LoginTests
    {
        public LoginTests()
        {
            // The not-exists guard keeps the row single, although xUnit runs this constructor once
            // for every test.
            new DataBaseB().InsertFunc("insert into Manag(username, password) select @username, 'secret' where not exists (select * from Manag where username = @username)", new SqlParameter("@username", "manager"));
        }

        private static Login LogIn(string password, params string[] messages)
        {
            Login login = new Login();
            login.Show();
            Ui.Type(login, "txtUser", "manager");
            Ui.Type(login, "txtPass", password);
            // An empty messages list asserts that no box appeared.
            Assert.Equal(messages, Ui.Press(login, "btnlogin"));
            return login;
        }

        [Fact]
        public void AManagerRowOpensTheWay()
        {
            Assert.True(LogIn("secret").correct);
        }

        [Fact]
        public void AWrongPasswordSaysLoginFail()
        {
            Login login = LogIn("wrong", "login fail");
            Assert.False(login.correct);
            login.Close();
        }
    }
}
