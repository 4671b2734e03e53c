/*
 * Creates and checks a licence chain of three codes: a 20-digit serial, a 25-digit registration
 * code and a 20-digit activation code, all written in the 16-character alphabet of the digits
 * table. Serials come from a seeded Random plus the batch index. A registration code copies nine
 * serial digits and fills the rest at random, and an activation code mixes serial and registration
 * digits. Every code ends with two check digits, C and D, and each Verify method recomputes them
 * before comparing the copied positions. Text and digit arrays are converted both ways through the
 * digits table.
 */
using System;

namespace ObdaVik.Base
{
	/// <summary>
	/// Note that this class assumes that every number is represented by 
	/// one digit.
	/// </summary>
	public class KeyManager
	{
		/// <summary>
		/// Maps each value through the digits table, so 0 becomes "1" and 15 becomes "G". Values
		/// outside 0..15 throw IndexOutOfRangeException.
		/// </summary>
		static private string GetHexString(int[] s )
		{
			string result="";

			for (int i=0; i<s.Length; i++ )
			{
				result += digits[s[i]];
			}

			return result;
		}

		/// <summary>
		/// Inverse of GetHexString: a character's position in digits becomes its value, so "A"
		/// gives 9. Matching is case-sensitive, and a character missing from the table leaves 0 in
		/// its slot, the same value as "1".
		/// </summary>
		static private int[] GetInt32SN(string SN)
		{
			int[] value = new int[SN.Length];

			for (int i=0; i<SN.Length; i++)
			{
				for (int j=0; j<digits.Length; j++)
				{
					if ( digits[j][0] == SN[i] )
					{
						value[i]=j;
						break;
					}
				}
			}

			return value;
		}

		/// <summary>
		/// Generates a set of SNs
		/// </summary>
		/// <returns>Numbers as strings</returns>
		static public  string[] GenerateSNs( int seed, int startIndex, int amount )
		{
			// Seeded, so the same seed yields the same random digits in the same order and a batch
			// can be reproduced.
			Random r = new Random(seed);
			// Slot i of the result holds the serial for index i. With startIndex above zero, the
			// earlier slots stay null.
			string[] SNSet = new string[amount]; 

			for ( int i=startIndex;  i<amount; i++ )
			{
				// The index as five lowercase hex digits, scattered into five slots below. For
				// example, i = 0x1a2b3 gives "1a2b3", so s[6]=1, s[11]=10, s[17]=2, s[1]=11 and
				// s[8]=3.
				string hexIndex = String.Format("{0:x5}",i);
				//array of size 20 to hold all numbers of SN
				int[] s = new int[20];
				s[0]=r.Next(16); //A2
				s[1] = Int32.Parse(hexIndex.Substring(3,1), System.Globalization.NumberStyles.AllowHexSpecifier);//B1
				s[2]=r.Next(16);//B2
				s[3]=r.Next(16);//C1
				s[4]=r.Next(16);//E
				s[5]=r.Next(16);//G1
				s[6]=Int32.Parse(hexIndex.Substring(0,1), System.Globalization.NumberStyles.AllowHexSpecifier);//G2
				s[7]=r.Next(16);//G3
				s[8]=Int32.Parse(hexIndex.Substring(4,1), System.Globalization.NumberStyles.AllowHexSpecifier);//H
				s[9]=r.Next(16);//N1
				s[10]=r.Next(16);//N2
				s[11]=Int32.Parse(hexIndex.Substring(1,1), System.Globalization.NumberStyles.AllowHexSpecifier);//N3
				s[12]=r.Next(16);//V
				s[13]=r.Next(16);//Z1
				s[14]=r.Next(16);//Z2
				s[15]=r.Next(16);//A3
				s[16]=r.Next(16);//X
				s[17]=Int32.Parse(hexIndex.Substring(2,1), System.Globalization.NumberStyles.AllowHexSpecifier);//x
			
				// Mixed sum of the first 18 digits, feeding both check digits. The largest term
				// multiplies five digits, at most 15^5 = 759375, so int does not overflow.
				int sumOrC = s[0] + s[1] * s[2] + s[3] + s[4] + s[5] + s[6] + s[7] * s[8] * s[9] * s[10] * s[11] + s[12] + s[13] 
					* s[14] + s[15] * s[16] + s[17];
				// C check digit, 0..12, so it fits one table character.
				s[18] = sumOrC % divC;

				//variable to hold SUM(SN[1-0 to C])
				int sumSame =0;
				// Sums digits 0..16 only; s[17] enters only through sumOrC.
				for (int j=0; j<17; j++)
				{
					sumSame += s[j];
				}
				//sum of both
				sumSame += sumOrC;
			
				// D check digit, 0..5. For example, a digit sum of 40 plus a sumOrC of 100 gives
				// 140 % 6 = 2.
				s[19] = sumSame % divD;

				SNSet[i] = GetHexString( s );
			}

			return SNSet;
		}
		
		/// <summary>
		/// Copies serial digits 0..8 to fixed positions (1, 8, 9, 12, 11, 13, 3, 15, 21), which
		/// VerifyRC compares later. The other digits are random, so repeated calls give different
		/// codes for the same serial.
		/// </summary>
		static public string GetRegistrationCode( string SN )
		{
			if (SN == null)
			{
				throw new ArgumentNullException( "SN", "Invalid serial number." );
			}

			if ( SN.Length!=20 )
			{
				throw new ArgumentOutOfRangeException( "SN", "Invalid serial number." );
			}

			// Unseeded, so the filler digits differ from call to call.
			Random r = new Random();	

			//convert SN into an array of int or else we loose the 
			//sequence of digits
			int[] sn32 = GetInt32SN( SN );

			//array of to hold RC (25)
			int[] rs = new int[25];

			rs[0] = r.Next(16); //A
			rs[1] = sn32[0];    //V
			rs[2] = r.Next(16); //R1
			rs[3] = sn32[6]; 	//x
			rs[4] = r.Next(16); //Q1
			rs[5] = r.Next(16); //Q3
			rs[6] = r.Next(16); //E
			rs[7] = r.Next(16);	//Q2
			rs[8] = sn32[1];	//B1
			rs[9] = sn32[2];	//B2
			rs[10] = r.Next(16);//R2
			rs[11] = sn32[4];   //E
			rs[12] = sn32[3]; 	//C1
			rs[13] = sn32[5];   //G1
			rs[14] = r.Next(16);//P
			rs[15] = sn32[7];   //G3
			rs[16] = r.Next(16);//Q4
			rs[17] = r.Next(16);//O
			rs[18] = r.Next(16);//Q
			rs[19] = r.Next(16);//R3
			rs[20] = r.Next(16);//R
			rs[21] = sn32[8];	//H
			rs[22] = r.Next(16);//Z

			// The whole expression is taken modulo 15 plus 1, so rs[23] is 1..15 and never 0. That
			// keeps the modulo for rs[24] below from dividing by zero. The % rcCFact1 binds only
			// to rs[6].
			rs[23]= (rs[0] + rs[1] * rs[2] * rs[3] + rs[4] * rs[5] + rs[6] % rcCFact1 + (rs[7] + rs[8] + rs[9] + rs[10] + rs[11]
				+ rs[12] + rs[13] + rs[14] + rs[15] + rs[16] + rs[17]) * rs[19] * rs[20] * rs [21] + rs[22]) % rcCFact2 + rcCFact3;

			int sumSame = 0;
				for ( int j=0;  j < 23; j++)
				{
					sumSame +=  rs[j];
				}

			// Evaluated left to right as ((sum % 16) * 77) % rs[23]. For example, sum 100 gives 4,
			// then 308, then 308 % 5 = 3 when rs[23] is 5. The result is always below rs[23], so
			// it fits one digit.
			rs[24] = sumSame % rcDFact1 * rcDFact2 % rs[23];

			return GetHexString( rs );
		}

		/// <summary>
		/// Builds the activation code from SN and RC. Sixteen positions copy serial or registration
		/// digits, positions 5 and 11 are random, and the last two are C and D, computed the same
		/// way as in the registration code but over this array.
		/// </summary>
		static public string GetActivationCode( string SN, string RC )
		{
			if (SN == null)
			{
				throw new ArgumentNullException( "SN", "Invalid serial number." );
			}

			if (SN.Length != 20)
			{
				throw new ArgumentOutOfRangeException( "SN", "Invalid serial number." );
			}

			if (RC == null)
			{
				throw new ArgumentNullException( "RC", "Invalid registration code." );
			}

			if (RC.Length !=25)
			{
				throw new ArgumentOutOfRangeException( "RC", "Invalid registration code." );
			}

			Random r = new Random();
		
			//convert SN into an array of int or else we loose the 
			//sequence of digits
			int[] sn32 = GetInt32SN( SN );

			//convert RC into an array of int or else we loose the 
			//sequence of digits
			int[] rs32 = GetInt32SN( RC );

			//array of to hold AC (20)
			int[] as32 = new int[20];

			as32[0]=rs32[5];	//Q3
			as32[1]=sn32[1];	//B1
			as32[2]=rs32[7];	//Q2
			as32[3]=sn32[0];	//A2
			as32[4]=rs32[3];	//X
			as32[5]=r.Next(16);	//S
			as32[6]=rs32[2];	//R1
			as32[7]=rs32[4];	//Q1
			as32[8]=sn32[5];	//G1
			as32[9]=sn32[7];	//G3
			as32[10]=rs32[1];	//V
			as32[11]=r.Next(16);//W
			as32[12]=sn32[2];	//B2
			as32[13]=sn32[3];	//C1
			as32[14]=sn32[4];	//E
			as32[15]=sn32[6];	//x
			as32[16]=rs32[6];	//E
			as32[17]=rs32[0];	//A
			// Same form as rs[23]: the result is 1..15 and never 0, which the D digit below relies
			// on as a divisor.
			as32[18]= (as32[0] * as32[1] + as32[2] * as32[3] + as32[4] * as32[5] * as32[6] % acCFact1 + (as32[7] 
				+ as32[8] + as32[9] + as32[10] + as32[11] + as32[12]) * as32[13] + as32[14] * as32[15] * as32 [16]
				+ as32[17]) % acCFact2+ acCFact3;

			//SUM( ACjt t=0 to i-1)
			int sumSame=0;
				for ( int i=0; i<18; i++ )
				{
					sumSame += as32[i];
				}

			// ((sum % 16) * 77) % as32[18], always below as32[18].
			as32[19] = sumSame % acDFact1 * acDFact2 % as32[18];

			return GetHexString( as32 );
		}

		/// <summary>
		/// Only the two check digits and a non-zero digit sum are tested; the random positions
		/// themselves are not. Null or wrong length throws instead of returning false.
		/// </summary>
		static public bool VerifySN( string SN )
		{

			if (SN == null)
			{
				throw new ArgumentNullException( "SN", "Invalid serial number." );
			}

			if ( SN.Length != 20 )
			{
				throw new ArgumentOutOfRangeException( "SN", "Invalid serial number." );
			}

			int[] sn32 = GetInt32SN( SN );

			// Must stay identical to the s[18] expression in GenerateSNs, or generated serials
			// stop verifying.
			int sumOrC = sn32[0] + sn32[1] * sn32[2] + sn32[3] + sn32[4] + sn32[5] + sn32[6] + sn32[7] * sn32[8] * sn32[9] * sn32[10]
							 * sn32[11] + sn32[12] + sn32[13] * sn32[14] + sn32[15] * sn32[16] + sn32[17];

			// OrC
			if ( sn32[18] != sumOrC % divC )
			{				
				return false;
			}

			//SUM(SNi of i=0 to 16)
			int sumSame = 0;
				for ( int i = 0; i < 17; i ++ )
				{
					sumSame += sn32[i];
				}

			//check to prevent 0000000000000000000000000000
			if (sumSame == 0)
			{
				// Characters outside the table also map to 0 in GetInt32SN, so such strings end up
				// here too.
				return false;
			}

			//SUM(SNi of i=0 to 16) + OrC
			sumSame += sumOrC;
			
			// OrD
			if (sn32[19] != sumSame % divD)
			{
				return false;
			}
			//all else is ok
			return true;
		}

		/// <summary>
		/// Checks the code's own C and D digits first, then that the nine copied positions still
		/// equal the serial's digits. SN is not run through VerifySN here.
		/// </summary>
		static public bool VerifyRC( string SN, string RC )
		{
			if (SN == null)
			{
				throw new ArgumentNullException( "SN", "Invalid serial number." );
			}

			if ( SN.Length != 20 )
			{
				throw new ArgumentOutOfRangeException( "SN", "Invalid serial number." );
			}

			if (RC == null)
			{
				throw new ArgumentNullException( "RC", "Invalid registration code." );
			}

			if (RC.Length !=25)
			{
				throw new ArgumentOutOfRangeException( "RC", "Invalid registration code." );
			}

			//convert SN into an array of int or else we loose the 
			//sequence of digits
			int[] sn32 = GetInt32SN( SN );

			//convert RC into an array of int or else we loose the 
			//sequence of digits
			int[] rs32 = GetInt32SN( RC );

			// Must match the rs[23] formula in GetRegistrationCode exactly.
			int cValue =(rs32[0] + rs32[1] * rs32[2] * rs32[3] + rs32[4] * rs32[5] + rs32[6] % rcCFact1 + (rs32[7] + rs32[8] + rs32[9] + rs32[10] + rs32[11]
				+ rs32[12] + rs32[13] + rs32[14] + rs32[15] + rs32[16] + rs32[17]) * rs32[19] * rs32[20] * rs32 [21] + rs32[22]) % rcCFact2 + rcCFact3;
			//check C
			if (cValue != rs32[23])
			{
				return false;
			}

			//SUM(Qt xor Z) this is because we need its value on D
			int sumSame=0;
				for ( int i=0; i<23; i++ )
				{
					sumSame+= rs32[i];
				}

			// rs32[23] cannot be 0 here, because the C check above required it to equal cValue,
			// which is 1..15. Reordering the checks would let a zero digit throw
			// DivideByZeroException.
			int dValue = sumSame % rcDFact1 * rcDFact2 % rs32[23];			
			//check D
			if (dValue != rs32[24])
			{
				return false;
			}

			//RC with SN fields

			//V
			if ( rs32[1] != sn32[0]  )
			{
				// The pairs below mirror the copies made in GetRegistrationCode; changing a
				// position on one side needs the same change on the other.
				return false;
			}
			//x
			if ( rs32[3] != sn32[6] )
			{
				return false;
			}
			//B1
			if ( rs32[8] != sn32[1] )
			{
				return false;
			}

			//B2
			if ( rs32[9] != sn32[2] )
			{
				return false;
			}

			//E
			if ( rs32[11] != sn32[4] )
			{
				return false;
			}

			//C1
			if ( rs32[12] != sn32[3] )
			{
				return false;
			}

			//G1
			if ( rs32[13] != sn32[5] )
			{
				return false;
			}

			//G3
			if ( rs32[15] != sn32[7] )
			{
				return false;
			}

			//H
			if ( rs32[21] != sn32[8] )
			{
				return false;
			}

			//all ok
			return true;

		}

		/// <summary>
		/// Neither SN nor RC is verified on its own here. Only the activation code's C and D and
		/// the positions it copied are compared, and the random positions 5 and 11 are covered by
		/// the check digits alone.
		/// </summary>
		static public bool VerifyAC( string SN, string RC, string AC )
		{
			if (SN == null)
			{
				throw new ArgumentNullException( "SN", "Invalid serial number." );
			}

			if ( SN.Length != 20 )
			{
				throw new ArgumentOutOfRangeException( "SN", "Invalid serial number." );
			}

			if (RC == null)
			{
				throw new ArgumentNullException( "RC", "Invalid registration code." );
			}

			if (RC.Length !=25)
			{
				throw new ArgumentOutOfRangeException( "RC", "Invalid registration code." );
			}

			if (AC == null)
			{
				throw new ArgumentNullException( "AC", "Invalid activation code." );
			}

			if (AC.Length !=20)
			{
				throw new ArgumentOutOfRangeException( "AC", "Invalid activation code." );
			}

			//convert SN into an array of int or else we loose the 
			//sequence of digits
			int[] sn32 = GetInt32SN( SN );

			//convert RC into an array of int or else we loose the 
			//sequence of digits
			int[] rs32 = GetInt32SN( RC );

			//convert AC into an array of int or else we loose the 
			//sequence of digits
			int[] as32 = GetInt32SN( AC );

			int cValue = (as32[0] * as32[1] + as32[2] * as32[3] + as32[4] * as32[5] * as32[6] 
						% acCFact1 + (as32[7] + as32[8] + as32[9] + as32[10] + as32[11] + as32[12]) * as32[13] 
						+ as32[14] * as32[15] * as32 [16] + as32[17]) % acCFact2 + acCFact3;

			//check C
			if (cValue != as32[18])
			{
				return false;
			}

			//SUM(Qt xor Z) this is because we need its value on D
			int sumSame=0;
				for ( int i=0; i<18; i++ )
				{
					sumSame+= as32[i];
				}

			// as32[18] already matched a C value of 1..15, so this modulo has a non-zero divisor.
			int dValue = sumSame % acDFact1 * acDFact2 % as32[18];			
			//check D
			if (dValue != as32[19])
			{
				return false;
			}

			//RC with AC fields

			//Q3
			if ( as32[0] != rs32[5] )
			{
				// The comparisons below mirror the copy table in GetActivationCode.
				return false;
			}

			//B1
			if ( as32[1] != sn32[1] )
			{
				return false;
			}

			//Q2
			if ( as32[2] != rs32[7] )
			{
				return false;
			}

			//A2
			if (as32[3] != sn32[0] )
			{
				return false;
			}

			//X
			if ( as32[4] != rs32[3] )
			{
				return false;
			}

			//R1
			if ( as32[6] != rs32[2] )
			{
				return false;
			}

			//Q1
			if ( as32[7] != rs32[4] )
			{
				return false;
			}

			//G1
			if ( as32[8] != sn32[5] )
			{
				return false;
			}

			//G3
			if ( as32[9] != sn32[7] )
			{
				return false;
			}


			//V
			if ( as32[10] != rs32[1] )
			{
				return false;
			}


			//B2
			if ( as32[12] != sn32[2] )
			{
				return false;
			}

			//C1
			if ( as32[13] != sn32[3] )
			{
				return false;
			}

			//E
			if ( as32[14] != sn32[4] )
			{
				return false;
			}

			//x
			if ( as32[15] != sn32[6] )
			{
				return false;
			}

			//E
			if ( as32[16] != rs32[6] )
			{
				return false;
			}

			//A
			if ( as32[17] != rs32[0] )
			{
				return false;
			}

			//all ok!
			return true;
		}

		/// <summary>
		/// Index equals digit value. GetHexString and GetInt32SN both depend on this order, so
		/// reordering it changes every code.
		/// </summary>
		static string[] digits = new string[]{ "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F", "G" };
		
		/// <summary>
		/// Divisors for the serial check digits; they bound s[18] to 0..12 and s[19] to 0..5.
		/// </summary>
		static int divC = 13;
		static int divD= 6;

		//RC
		static int rcCFact1=23;
		/// <summary>
		/// C is x % rcCFact2 + rcCFact3, which gives the 1..15 range used as the D divisor.
		/// </summary>
		static int rcCFact2=15;
		static int rcCFact3=1;
		/// <summary>
		/// D is ((sum % 16) * 77) % C. These factors change its value, while C bounds its range.
		/// </summary>
		static int rcDFact1=16;
		static int rcDFact2=77;

		//AC
		static int acCFact1=23;
		/// <summary>
		/// These mirror the registration factors but are separate fields, so the activation formula
		/// can change without touching registration codes.
		/// </summary>
		static int acCFact2=15;
		static int acCFact3=1;
		static int acDFact1=16;
		static int acDFact2=77;
	}
}
