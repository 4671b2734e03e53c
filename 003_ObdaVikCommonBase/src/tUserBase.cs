namespace ObdaVik.Common.Base
{
    using System;
    using System.Text;

    /// <summary>
    /// Abstract base for a monitored user's profile. Gender and age track "unset" with their own
    /// flags, and every other field is a plain value with its type's default until assigned.
    /// </summary>
    public abstract class tUserBase
    {
        private int m_idUser;
        private string m_Nome;
        private bool m_Sexo;
        /// <summary>
        /// Starts true, so Sexo is unset on a new instance and its getter throws until a value is
        /// assigned.
        /// </summary>
        private bool m_SexoNull = true;
        private byte m_Idade;
        /// <summary>
        /// Starts true, so Idade is unset on a new instance and its getter throws until a value is
        /// assigned.
        /// </summary>
        private bool m_IdadeNull = true;
        private int m_Configuracao;
        private bool m_LogProgramas;
        private bool m_LogURLs;
        private bool m_LogImagens;
        private bool m_BloquearURLs;
        private int m_ImgQualidade;
        private bool m_CaptImgVe;
        private int m_ImgVeInterval;
        private bool m_CaptImgD;
        private int m_ImgDInterval;
        private bool m_ControlZonaA;
        private int m_ImgAAcumulado;
        private int m_ImgAAccao;
        private int m_ImgAInterval;
        private bool m_ControlZonaV;
        private int m_ImgVAcumulado;
        private int m_ImgVAccao;
        private int m_ImgVInterval;
        private bool m_GravarConversas;
        private int m_totalA;
        private int m_totalV;
        private DateTime m_totalADate;
        private DateTime m_totalVDate;
        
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
        
        public string Nome
        {
            get
            {
                return this.m_Nome;
            }
            set
            {
                this.m_Nome = value;
            }
        }
        
        public bool Sexo
        {
            get
            {
                // Callers must check IsSexoNull first. Reading an unset value throws rather than
                // returning false.
                if (this.IsSexoNull)
                {
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                }
                else
                {
                    return this.m_Sexo;
                }
            }
            set
            {
                // Assigning any value, false included, marks the gender as set. This is the only
                // path besides IsSexoNull that clears the flag.
                this.m_SexoNull = false;
                this.m_Sexo = value;
            }
        }
        
        public bool IsSexoNull
        {
            get
            {
                return this.m_SexoNull;
            }
            // Setting this to true hides m_Sexo without resetting it. Setting it to false with no
            // prior assignment exposes the field default, false.
            set
            {
                this.m_SexoNull = value;
            }
        }
        
        public byte Idade
        {
            get
            {
                // Callers must check IsIdadeNull first. Reading an unset age throws rather than
                // returning 0.
                if (this.IsIdadeNull)
                {
                    throw new System.InvalidOperationException("Cannot get value because it is DBNull.");
                }
                else
                {
                    return this.m_Idade;
                }
            }
            set
            {
                // Any byte, 0 included, counts as a set age. The range is therefore 0 to 255, and
                // unset is tracked only by the flag.
                this.m_IdadeNull = false;
                this.m_Idade = value;
            }
        }
        
        public bool IsIdadeNull
        {
            get
            {
                return this.m_IdadeNull;
            }
            // Setting this to false with no prior assignment makes Idade return the byte default,
            // 0.
            set
            {
                this.m_IdadeNull = value;
            }
        }
        
        public int Configuracao
        {
            get
            {
                return this.m_Configuracao;
            }
            set
            {
                this.m_Configuracao = value;
            }
        }
        
        public bool LogProgramas
        {
            get
            {
                return this.m_LogProgramas;
            }
            set
            {
                this.m_LogProgramas = value;
            }
        }
        
        public bool LogURLs
        {
            get
            {
                return this.m_LogURLs;
            }
            set
            {
                this.m_LogURLs = value;
            }
        }
        
        public bool LogImagens
        {
            get
            {
                return this.m_LogImagens;
            }
            set
            {
                this.m_LogImagens = value;
            }
        }
        
        public bool BloquearURLs
        {
            get
            {
                return this.m_BloquearURLs;
            }
            set
            {
                this.m_BloquearURLs = value;
            }
        }
        
        public int ImgQualidade
        {
            get
            {
                return this.m_ImgQualidade;
            }
            set
            {
                this.m_ImgQualidade = value;
            }
        }
        
        public bool CaptImgVe
        {
            get
            {
                return this.m_CaptImgVe;
            }
            set
            {
                this.m_CaptImgVe = value;
            }
        }
        
        public int ImgVeInterval
        {
            get
            {
                return this.m_ImgVeInterval;
            }
            set
            {
                this.m_ImgVeInterval = value;
            }
        }
        
        public bool CaptImgD
        {
            get
            {
                return this.m_CaptImgD;
            }
            set
            {
                this.m_CaptImgD = value;
            }
        }
        
        public int ImgDInterval
        {
            get
            {
                return this.m_ImgDInterval;
            }
            set
            {
                this.m_ImgDInterval = value;
            }
        }
        
        public bool ControlZonaA
        {
            get
            {
                return this.m_ControlZonaA;
            }
            set
            {
                this.m_ControlZonaA = value;
            }
        }
        
        public int ImgAAcumulado
        {
            get
            {
                return this.m_ImgAAcumulado;
            }
            set
            {
                this.m_ImgAAcumulado = value;
            }
        }
        
        public int ImgAAccao
        {
            get
            {
                return this.m_ImgAAccao;
            }
            set
            {
                this.m_ImgAAccao = value;
            }
        }
        
        public int ImgAInterval
        {
            get
            {
                return this.m_ImgAInterval;
            }
            set
            {
                this.m_ImgAInterval = value;
            }
        }
        
        public bool ControlZonaV
        {
            get
            {
                return this.m_ControlZonaV;
            }
            set
            {
                this.m_ControlZonaV = value;
            }
        }
        
        public int ImgVAcumulado
        {
            get
            {
                return this.m_ImgVAcumulado;
            }
            set
            {
                this.m_ImgVAcumulado = value;
            }
        }
        
        public int ImgVAccao
        {
            get
            {
                return this.m_ImgVAccao;
            }
            set
            {
                this.m_ImgVAccao = value;
            }
        }
        
        public int ImgVInterval
        {
            get
            {
                return this.m_ImgVInterval;
            }
            set
            {
                this.m_ImgVInterval = value;
            }
        }
        
        public bool GravarConversas
        {
            get
            {
                return this.m_GravarConversas;
            }
            set
            {
                this.m_GravarConversas = value;
            }
        }

        /// <summary>
        /// Nothing here links totalA to totalADate. Callers must update the total and its date
        /// together.
        /// </summary>
        public int totalA
        {
            get
            {
                return this.m_totalA;
            }
            set
            {
                this.m_totalA = value;
            }

        }

        public int totalV
        {
            get
            {
                return this.m_totalV;
            }
            set
            {
                this.m_totalV = value;
            }

        }

        /// <summary>
        /// Holds DateTime.MinValue until assigned, and ToString shows that value too.
        /// </summary>
        public System.DateTime totalADate
        {
            get
            {
                return this.m_totalADate;
            }
            set
            {
                this.m_totalADate = value;
            }

        }

        public System.DateTime totalVDate
        {
            get
            {
                return this.m_totalVDate;
            }
            set
            {
                this.m_totalVDate = value;
            }

        }
        
        /// <summary>
        /// Reads the fields directly instead of going through the nullable getters, so it never
        /// throws on an unset gender or age.
        /// </summary>
        public override string ToString()
        {
            // GetType() returns the concrete derived type, so the dump starts with the subclass
            // name rather than tUserBase.
            System.Text.StringBuilder msg = new System.Text.StringBuilder(GetType().Name);
            msg.Append(':');
            msg.Append("  m_idUser=");
            msg.Append(this.m_idUser);
            msg.Append("  m_Nome=");
            // A null Nome appends nothing, which leaves "m_Nome=" followed directly by the next
            // label.
            msg.Append(this.m_Nome);
            msg.Append("  m_Sexo=");
            // Both branches are cast to object so the conditional has one type. Append(object)
            // then uses the boxed value's ToString, giving "True" or "False".
            msg.Append(this.IsSexoNull ? (object) "<NULL>" : (object) this.m_Sexo);
            msg.Append("  m_Idade=");
            // An age of 7 is written as "7". Unset is written as "<NULL>", so it cannot be
            // confused with an age of 0.
            msg.Append(this.IsIdadeNull ? (object) "<NULL>" : (object) this.m_Idade);
            msg.Append("  m_Configuracao=");
            msg.Append(this.m_Configuracao);
            msg.Append("  m_LogProgramas=");
            msg.Append(this.m_LogProgramas);
            msg.Append("  m_LogURLs=");
            msg.Append(this.m_LogURLs);
            msg.Append("  m_LogImagens=");
            msg.Append(this.m_LogImagens);
            msg.Append("  m_BloquearURLs=");
            msg.Append(this.m_BloquearURLs);
            msg.Append("  m_ImgQualidade=");
            msg.Append(this.m_ImgQualidade);
            msg.Append("  m_CaptImgVe=");
            msg.Append(this.m_CaptImgVe);
            msg.Append("  m_ImgVeInterval=");
            msg.Append(this.m_ImgVeInterval);
            msg.Append("  m_CaptImgD=");
            msg.Append(this.m_CaptImgD);
            msg.Append("  m_ImgDInterval=");
            msg.Append(this.m_ImgDInterval);
            msg.Append("  m_ControlZonaA=");
            msg.Append(this.m_ControlZonaA);
            msg.Append("  m_ImgAAcumulado=");
            msg.Append(this.m_ImgAAcumulado);
            msg.Append("  m_ImgAAccao=");
            msg.Append(this.m_ImgAAccao);
            msg.Append("  m_ImgAInterval=");
            msg.Append(this.m_ImgAInterval);
            msg.Append("  m_ControlZonaV=");
            msg.Append(this.m_ControlZonaV);
            msg.Append("  m_ImgVAcumulado=");
            msg.Append(this.m_ImgVAcumulado);
            msg.Append("  m_ImgVAccao=");
            msg.Append(this.m_ImgVAccao);
            msg.Append("  m_ImgVInterval=");
            msg.Append(this.m_ImgVInterval);
            msg.Append("  m_GravarConversas=");
            msg.Append(this.m_GravarConversas);            
            msg.Append("  m_totalA=");
            msg.Append(this.m_totalA);
            msg.Append("  m_totalV=");
            msg.Append(this.m_totalV);
            msg.Append("  m_totalADate=");
            // DateTime.ToString uses the current thread culture, so the date text in this dump
            // varies by machine locale.
            msg.Append(this.m_totalADate);
            msg.Append("  m_totalVDate=");
            msg.Append(this.m_totalVDate);
            
            return msg.ToString();
        }
    }
}
