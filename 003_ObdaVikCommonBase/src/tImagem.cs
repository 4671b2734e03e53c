namespace ObdaVik.Common
{
    using System;

    /// <summary>
    /// A screen capture recorded by the agent.
    /// </summary>
    public class tImagem
    {
        private byte[] m_Imagem;
        
        public byte[] Imagem
        {
            get
            {
                return this.m_Imagem;
            }
            set
            {
                this.m_Imagem = value;
            }
        }
    }
}
