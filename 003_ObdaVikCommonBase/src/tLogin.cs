namespace ObdaVik.Common
{
    using System;

    /// <summary>
    /// The console's login: the user name and the MD5 of the password.
    /// </summary>
    public class tLogin
    {
        private string m_UserLogin;
        private string m_UserPassword;
        
        public string UserLogin
        {
            get
            {
                return this.m_UserLogin;
            }
            set
            {
                this.m_UserLogin = value;
            }
        }
        
        public string UserPassword
        {
            get
            {
                return this.m_UserPassword;
            }
            set
            {
                this.m_UserPassword = value;
            }
        }
    }
}
