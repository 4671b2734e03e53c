namespace ObdaVik.Common
{
    using System;

    /// <summary>
    /// A keyword rated for a monitored user.
    /// </summary>
    public class tPalChave
    {
        private int m_idUser;
        private string m_Palavra;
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
        
        public string Palavra
        {
            get
            {
                return this.m_Palavra;
            }
            set
            {
                this.m_Palavra = value;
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
