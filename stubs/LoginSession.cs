// Stand-in for the sign-in service, a server these machines can't reach:
// LoginSession is the session it hands back, and any non-empty user name and password sign in.
namespace App.Login
{
    sealed class LoginSession
    {
        public static LoginSession SignIn(string userName, string password)
        {
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password)) return null;
            return new LoginSession();
        }
    }
}
