/*
 * Stand-in for Microsoft.AspNet.Membership.OpenAuth, which NuGet does not serve: only the types and
 * members that the site's Account pages and AuthConfig call. Local passwords go through ASP.NET
 * Membership; the external accounts it links are kept in the membership database (the
 * LocalSqliteServer connection, tables UsersOpenAuthAccounts and UsersOpenAuthData); the providers
 * are the ones AuthConfig registers, and it registers none.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Web;
using System.Web.Security;

namespace Microsoft.AspNet.Membership.OpenAuth
{
    public static class OpenAuth
    {
        private const string ProviderQueryKey = "__provider__";
        private static readonly AuthenticationClientCollection clients = new AuthenticationClientCollection();

        public static AuthenticationClientCollection AuthenticationClients
        {
            get { return clients; }
        }

        public static bool IsLocalUrl(string url)
        {
            if (String.IsNullOrEmpty(url))
            {
                return false;
            }
            if (url[0] == '/')
            {
                return url.Length == 1 || (url[1] != '/' && url[1] != '\\');
            }
            return url.Length > 1 && url[0] == '~' && url[1] == '/';
        }

        public static string GetProviderNameFromCurrentRequest()
        {
            return HttpContext.Current.Request.QueryString[ProviderQueryKey];
        }

        public static string GetProviderDisplayName(string providerName)
        {
            // No provider is registered, so none has a display name of its own.
            return providerName;
        }

        public static void RequestAuthentication(string provider, string returnUrl)
        {
            throw new InvalidOperationException(NotRegistered(provider));
        }

        public static AuthResult VerifyAuthentication(string returnUrl)
        {
            return new AuthResult(new InvalidOperationException(NotRegistered(GetProviderNameFromCurrentRequest())));
        }

        public static bool Login(string providerName, string providerUserId, bool createPersistentCookie)
        {
            string userName = null;
            Query("SELECT MembershipUserName FROM UsersOpenAuthAccounts WHERE ApplicationName = @app AND ProviderName = @provider AND ProviderUserId = @id",
                row => userName = (string)row[0], "@provider", providerName, "@id", providerUserId);
            if (userName == null)
            {
                return false;
            }
            Execute("UPDATE UsersOpenAuthAccounts SET LastUsedUtc = @used WHERE ApplicationName = @app AND ProviderName = @provider AND ProviderUserId = @id",
                "@used", DateTime.UtcNow, "@provider", providerName, "@id", providerUserId);
            FormsAuthentication.SetAuthCookie(userName, createPersistentCookie);
            return true;
        }

        public static void AddAccountToExistingUser(string providerName, string providerUserId, string providerUserName, string membershipUserName)
        {
            Execute("INSERT INTO UsersOpenAuthAccounts (ApplicationName, ProviderName, ProviderUserId, ProviderUserName, MembershipUserName, LastUsedUtc) VALUES (@app, @provider, @id, @name, @user, @used)",
                "@provider", providerName, "@id", providerUserId, "@name", providerUserName, "@user", membershipUserName, "@used", DateTime.UtcNow);
        }

        public static CreateResult CreateUser(string providerName, string providerUserId, string providerUserName, string membershipUserName)
        {
            MembershipCreateStatus status;
            System.Web.Security.Membership.CreateUser(membershipUserName, System.Web.Security.Membership.GeneratePassword(16, 2), null, null, null, true, out status);
            if (status != MembershipCreateStatus.Success)
            {
                return new CreateResult(status.ToString());
            }
            Execute("INSERT INTO UsersOpenAuthData (ApplicationName, MembershipUserName, HasLocalPassword) VALUES (@app, @user, 0)", "@user", membershipUserName);
            AddAccountToExistingUser(providerName, providerUserId, providerUserName, membershipUserName);
            return new CreateResult(null);
        }

        public static IEnumerable<OpenAuthAccountData> GetAccountsForUser(string membershipUserName)
        {
            var accounts = new List<OpenAuthAccountData>();
            Query("SELECT ProviderName, ProviderUserId, ProviderUserName, LastUsedUtc FROM UsersOpenAuthAccounts WHERE ApplicationName = @app AND MembershipUserName = @user",
                row => accounts.Add(new OpenAuthAccountData
                {
                    ProviderName = (string)row[0],
                    ProviderUserId = (string)row[1],
                    ProviderUserName = (string)row[2],
                    LastUsedUtc = row[3] as DateTime?
                }), "@user", membershipUserName);
            return accounts;
        }

        public static bool DeleteAccount(string membershipUserName, string providerName, string providerUserId)
        {
            return Execute("DELETE FROM UsersOpenAuthAccounts WHERE ApplicationName = @app AND MembershipUserName = @user AND ProviderName = @provider AND ProviderUserId = @id",
                "@user", membershipUserName, "@provider", providerName, "@id", providerUserId) > 0;
        }

        public static bool HasLocalPassword(string membershipUserName)
        {
            bool external = false;
            Query("SELECT 1 FROM UsersOpenAuthData WHERE ApplicationName = @app AND MembershipUserName = @user AND HasLocalPassword = 0",
                row => external = true, "@user", membershipUserName);
            return !external && System.Web.Security.Membership.GetUser(membershipUserName) != null;
        }

        public static SetPasswordResult AddLocalPassword(string membershipUserName, string newPassword)
        {
            MembershipUser user = System.Web.Security.Membership.GetUser(membershipUserName);
            if (user == null || HasLocalPassword(membershipUserName))
            {
                return new SetPasswordResult("The user already has a local password.");
            }
            // Mono's SQLite membership provider does not check the length when a password changes.
            if (newPassword.Length < System.Web.Security.Membership.MinRequiredPasswordLength)
            {
                return new SetPasswordResult(String.Format("The password must be at least {0} characters long.", System.Web.Security.Membership.MinRequiredPasswordLength));
            }
            try
            {
                if (!user.ChangePassword(user.ResetPassword(), newPassword))
                {
                    return new SetPasswordResult("The password could not be set.");
                }
            }
            catch (ArgumentException ex)
            {
                return new SetPasswordResult(ex.Message);
            }
            Execute("UPDATE UsersOpenAuthData SET HasLocalPassword = 1 WHERE ApplicationName = @app AND MembershipUserName = @user", "@user", membershipUserName);
            return new SetPasswordResult(null);
        }

        private static string NotRegistered(string provider)
        {
            return String.Format("The provider '{0}' is not registered.", provider);
        }

        private static DbCommand Command(DbConnection connection, string sql, object[] parameters)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            var all = new List<object>(parameters) { "@app", System.Web.Security.Membership.ApplicationName };
            for (int index = 0; index < all.Count; index += 2)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = (string)all[index];
                parameter.Value = all[index + 1] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private static DbConnection Open()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["LocalSqliteServer"];
            DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
            connection.ConnectionString = settings.ConnectionString;
            connection.Open();
            return connection;
        }

        private static int Execute(string sql, params object[] parameters)
        {
            using (DbConnection connection = Open())
            {
                return Command(connection, sql, parameters).ExecuteNonQuery();
            }
        }

        private static void Query(string sql, Action<object[]> read, params object[] parameters)
        {
            using (DbConnection connection = Open())
            using (DbDataReader reader = Command(connection, sql, parameters).ExecuteReader())
            {
                while (reader.Read())
                {
                    var row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    read(row);
                }
            }
        }
    }

    /// <summary>
    /// Has no members for registering a client, so GetAll returns an empty array every time, unlike
    /// the library's collection, which returns the clients registered on it.
    /// </summary>
    public class AuthenticationClientCollection
    {
        public IEnumerable<ProviderDetails> GetAll()
        {
            return new ProviderDetails[0];
        }
    }

    public class ProviderDetails
    {
        public string ProviderName { get; set; }
        public string ProviderDisplayName { get; set; }
    }

    public class OpenAuthAccountData
    {
        public string ProviderName { get; set; }
        public string ProviderUserId { get; set; }
        public string ProviderUserName { get; set; }
        public DateTime? LastUsedUtc { get; set; }
    }

    public class AuthResult
    {
        internal AuthResult(Exception error)
        {
            Error = error;
        }

        public bool IsSuccessful { get { return Error == null; } }
        public Exception Error { get; private set; }
        /// <summary>
        /// Provider, ProviderUserId and UserName are never set here, so they are always null, where
        /// the library fills them in after a successful sign-in.
        /// </summary>
        public string Provider { get; private set; }
        public string ProviderUserId { get; private set; }
        public string UserName { get; private set; }
    }

    public class CreateResult
    {
        internal CreateResult(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        public bool IsSuccessful { get { return ErrorMessage == null; } }
        public string ErrorMessage { get; private set; }
    }

    public class SetPasswordResult
    {
        internal SetPasswordResult(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        public bool IsSuccessful { get { return ErrorMessage == null; } }
        public string ErrorMessage { get; private set; }
    }
}
