namespace ObdaVik.Common
{
    using System;

    /// <summary>
    /// One setting of the console: a key and its value as text.
    /// </summary>
    public class tDefinicoes
    {
        private string m_Definicao;
        private string m_Valor;
        
        public string Definicao
        {
            get
            {
                return this.m_Definicao;
            }
            set
            {
                this.m_Definicao = value;
            }
        }
        
        public string Valor
        {
            get
            {
                return this.m_Valor;
            }
            set
            {
                this.m_Valor = value;
            }
        }
    }
}
