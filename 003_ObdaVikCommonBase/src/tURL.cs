namespace ObdaVik.Common
{
    using System;

    /// <summary>
    /// A web address rated for a monitored user.
    /// </summary>
    public class tURL
    {
        private int m_idUser;
        private string m_URL;
        private int m_Classificacao;
        private byte m_Flag;
        
        public int idUser
        {
            get
            {
                return this.m_idUser;
            }
            set
            {
                this.m_idUser = value;
            }
        }
        
        public string URL
        {
            get
            {
                return this.m_URL;
            }
            set
            {
                this.m_URL = value;
            }
        }
        
        public int Classificacao
        {
            get
            {
                return this.m_Classificacao;
            }
            set
            {
                this.m_Classificacao = value;
            }
        }
        
        public byte Flag
        {
            get
            {
                return this.m_Flag;
            }
            set
            {
                this.m_Flag = value;
            }
        }
    }
}
