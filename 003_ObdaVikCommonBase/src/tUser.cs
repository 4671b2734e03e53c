namespace ObdaVik.Common
{
    using System;

    /// <summary>
    /// A monitored user's profile as stored in the data file. All its fields are those of tUserBase.
    /// </summary>
    public class tUser : ObdaVik.Common.Base.tUserBase
    {
    }
}
