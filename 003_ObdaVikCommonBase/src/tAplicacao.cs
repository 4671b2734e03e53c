namespace ObdaVik.Common
{
    using System;

    /// <summary>
    /// A program rated for a monitored user, known by its name and the hash of its file.
    /// </summary>
    public class tAplicacao
    {
        private int m_idUser;
        private string m_ProgName;
        private string m_ProgHash;
        private int m_Classificacao;
        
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
        
        public string ProgName
        {
            get
            {
                return this.m_ProgName;
            }
            set
            {
                this.m_ProgName = value;
            }
        }
        
        public string ProgHash
        {
            get
            {
                return this.m_ProgHash;
            }
            set
            {
                this.m_ProgHash = value;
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
    }
}
