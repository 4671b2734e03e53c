/*
 * Static helpers for hashing and date text: MD5 of a string or of a file's contents as lowercase
 * hex, and dates written year first.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.IO;



namespace ObdaVik.Base 
{
	public sealed class Utils
	{
		private Utils()
		{
			//Constructor class is private...
		}

		public static string ComputeMD5( string value )
		{
			HashAlgorithm alg = new MD5CryptoServiceProvider();
			
			byte [] data = System.Text.Encoding.UTF8.GetBytes( value );
			// Hashes the UTF-8 bytes. MD5 gives 16 bytes, each printed with "x2", so the string is
			// always 32 lowercase hex characters.
			byte[] hash = alg.ComputeHash( data );

			StringBuilder sb = new StringBuilder( hash.Length * 2 );
			
			for (int i = 0; i < hash.Length; i++)
				sb.Append( hash[i].ToString("x2") );

			return sb.ToString();
		}

		public static string ComputeFileHash( string fileName )
		{
			MD5 mymd5 = new MD5CryptoServiceProvider(); 

			//fs has the data to be hashed
			FileStream fs = System.IO.File.OpenRead(fileName);

			byte [] hash;
			// The stream closes even when hashing throws. OpenRead itself throws if the file
			// cannot be opened.
			try
			{
				hash=mymd5.ComputeHash(fs);
			}
			finally
			{
				fs.Close();
			}

			StringBuilder sb = new StringBuilder( hash.Length * 2 );
			
			for (int i = 0; i < hash.Length; i++)
				sb.Append( hash[i].ToString("x2") );

			return sb.ToString();
		}
		public static string DateTimeToInternationalDateTime( DateTime dt )
		{
			// Fields are not zero-padded, so single-digit months, days, hours, minutes or seconds
			// print as one digit and the text does not sort chronologically.
			return String.Format( "{0}-{1}-{2} {3}:{4}:{5}", dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second );
		}

		public static string DateTimeToShortInternationalDateTime( DateTime dt )
		{
			return String.Format( "{0}-{1}-{2}", dt.Year, dt.Month, dt.Day );
		}

	}
}
