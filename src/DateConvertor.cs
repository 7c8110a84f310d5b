/*
 * Converts dates between the Gregorian and solar calendars and formats them. MiladiToShamsi works
 * from its own cumulative-day offsets and builds a "year/month/day" string, which Year, Month and
 * Day parse back. GregorianToSolar and SolarToGregorian share the table-driven helpers: DaysToDate
 * turns a date into a day of the year, a calendar offset shifts it, and DateOfDay turns it back
 * into month and day. DayAddToDate and DayOfDate work on solar dates, the latter through
 * SolarToGregorian. Two static helpers rewrite a string's characters: one maps code points of 127
 * and above to ASCII through a fixed table, the other shifts ASCII digits into a higher code-point
 * range.
 */
using System;


namespace dormitory
{
	public class DateConvertor
	{
		
		/// <summary>
		/// The values double as the first index into the tables below, so dkSolar selects row 0 and
		/// dkGregorian row 1.
		/// </summary>
		private enum tdatekind
		{
			dkSolar=0,
			dkGregorian=1
		};

		/// <summary>
		/// The month that gains the extra day in a leap year, per kind: 12 for solar, 2 for
		/// Gregorian.
		/// </summary>
		private byte[] leapmonth =	{12, 2};

		/// <summary>
		/// Month lengths in a common year; column 0 is unused so a 1-based month indexes directly.
		/// Solar has six months of 31, five of 30, then one of 29.
		/// </summary>
		private byte[,] daysofmonths =	{
										   {0,31,31,31,31,31,31,30,30,30,30,30,29},
										   {0, 31,28,31,30,31,30,31,31,30,31,30,31}
									   };
		/// <summary>
		/// Days elapsed before each month: [kind, m] is the count before month m, and column 13 is
		/// the common-year length 365. Callers add the leap day themselves.
		/// </summary>
		private int[,] daystomonth   =	{
										   {0,0,31,62,93,124,155,186,216,246,276,306,336,365},
										   {0,0,31,59,90,120,151,181,212,243,273,304,334,365}
									   };

		public DateConvertor()
		{
		}
		// With this function Convert Month's and Day's of Shamsi To 2 Digits
		private string convert2D(int value)
		{
			if(value<10)
				return "0"+value;
			else
				return value.ToString();
		}
		/// <summary>
		/// Uses its own arrays rather than the tables: A1 and A2 hold days before each Gregorian
		/// month in common and leap years, so m becomes the day of the year. Example: 2021-03-21
		/// gives m = 59 + 21 = 80; since 80 &gt; 79, m = 1, giving month 1, day 1 and year 2021 -
		/// 621 = 1400, returned as "1400/01/01".
		/// </summary>
		public string MiladiToShamsi(DateTime Milady, bool OnlyDate)
		{
			int arz, mah, sal, m, T1, mahe;
			int[] A1={0,31,59,90,120,151,181,212,243,273,304,334};
			int[] A2={0,31,60,91,121,152,182,213,244,274,305,335};

			

			T1=79;

			if (MiladiIsLeap(Milady.Year))
			{	
				m=A2[Milady.Month-1]+Milady.Day;
			}
			else
			{
				m=A1[Milady.Month-1]+Milady.Day;
			}

			// mahe is the offset for days 1 to 79, chosen by whether the previous Gregorian year
			// is leap. Example: 2021-01-01 gives m = 1; 2020 is leap, so m = 12, month = 12/30 +
			// 10 = 10 by integer division, day 12, year 1399.
			if (MiladiIsLeap(Milady.Year-1))
				mahe=11;
			else
				mahe=10;
			
			if(m>T1)
			{

				m=m-T1;
				// Up to 186 days past the start fall in the six 31-day months; an exact multiple
				// of 31 means the last day of the earlier month, not day 0 of the next.
				if(m<=186)
				{
					if(m%31==0)
					{
						mah=m/31;
						arz=31;
					}
					else
					{
						mah=(m/31)+1;
						arz=m%31;
					}
					sal=Milady.Year-621;
				}

				else
				{	
					
					// The remaining days are counted in 30-day months from month 7, with the same
					// exact-multiple rule.
					m=m-186;
					if(m%30==0)
					{
						mah=(m/30)+6;
						arz=30;
					}
					else
					{
						mah=(m/30)+7;
						arz=m%30;
					}
					sal=Milady.Year-621;

				}
			}

			else
			{

				m=m+mahe;
				if(m%30==0)
				{
					mah=(m/30)+9;
					arz=30;
				}
				else
				{
					mah=(m/30)+10;
					arz=m%30;
				}
				sal=Milady.Year-622;
			}

			// With the time included, month and day are not zero-padded and five spaces separate
			// date and time, so the Year, Month and Day parsers below rely on OnlyDate being true.
			if (!OnlyDate) 
			{
				string hour,minute;
				if (Milady.Hour<10)
					hour="0"+Milady.Hour;
				else
					hour=Convert.ToString(Milady.Hour);
				if (Milady.Minute<10)
					minute="0"+Milady.Minute;
				else
					minute=Convert.ToString(Milady.Minute);

				return sal+"/"+mah+"/"+arz+"     "+hour+":"+minute;
			}
			else
				return sal+"/"+convert2D(mah)+"/"+convert2D(arz);
		}
		
		/// <summary>
		/// Gregorian rule: divisible by 4 but not by 100, or divisible by 400; 1900 is not leap,
		/// 2000 is.
		/// </summary>
		public bool MiladiIsLeap(int miladiYear)
		{
			if((miladiYear % 100 != 0 && miladiYear % 4 == 0) || (miladiYear % 100 == 0 && miladiYear % 400 == 0))
				return true;
			else
				return false;

		}

		/// <summary>
		/// Solar leap years come from a 128-year cycle formula. For 1399, 1437 * 31 = 44547 leaves
		/// 3 mod 128, so it is leap; 1400 leaves 34, so it is not.
		/// </summary>
		private bool isleapyear(tdatekind datekind, int year)
		{
			if (datekind==tdatekind.dkSolar)
				return ((year+38)*31)%128<=30;
			else
				return ((year%400)==0) || (((year%4)==0) && ((year%100)!=0));
		}

		/// <summary>
		/// Returns 0 for year 0 or a month outside 1 to 12, which makes IsDateValid reject any day.
		/// </summary>
		private int DaysOfMonth(tdatekind DateKind , int Year , int Month)
		{
			int resu;
			if (Year!=0 && (Month>=1 && Month <= 12))
			{
				resu=daysofmonths[(int)DateKind,Month];
				if ((Month==leapmonth[(int)DateKind]) && (isleapyear(DateKind,Year)))
					resu++;
			}
			else
				resu=0;
			return resu;
		}

		private bool IsDateValid(tdatekind DateKind, int Year, int Month, int Day)
		{
			// A day is valid from 1 up to the month length including any leap day, so solar 12/30
			// passes only in a solar leap year.
			return ((Year!=0) && (Month>=1 && Month<=12) && (Day>=1 && (Day>DaysOfMonth(DateKind,Year,Month))==false));
		}

		/// <summary>
		/// Day of the year counted from 1, or 0 for an invalid date. Example: Gregorian 2020-03-01
		/// gives 59 + 1, plus 1 for the leap day, which is 61.
		/// </summary>
		private int DaysToDate(tdatekind DateKind, int Year, int Month, int Day)
		{
			int res;
			if (IsDateValid(DateKind,Year,Month,Day))
				
			{
				res=daystomonth[(int)DateKind,Month] + Day;
				if ((Month > leapmonth[(int)DateKind]) && (isleapyear(DateKind,Year)))
					res++;
			}
			else
				res=0;

			return res;
		}

		/// <summary>
		/// Inverse of DaysToDate: it scans the cumulative month ends until Days fits, then
		/// subtracts the month's start. Once extraday becomes 1 it stays 1 for later months. If
		/// Days lies beyond the year, Month and Day stay 0 and the final check returns false.
		/// </summary>
		private bool DateOfDay(tdatekind DateKind, int Days, int Year, ref int Month, ref int Day)
		{
			int extraday=0;

			Month=0;
			Day=0;
            for (int i = 2; i <= 13; i++)
            {
                if ((i > leapmonth[(int)DateKind]) && (isleapyear(DateKind, Year)))
                    extraday = 1;

                if (Days <= (daystomonth[(int)DateKind, i] + extraday))
                {
                    Month = i - 1;

                    // A month at or before the leap month starts before the leap day, so no extra
                    // day is subtracted from its start.
                    if (Month <= leapmonth[(int)DateKind])
                        extraday = 0;
                    Day = Days - (daystomonth[(int)DateKind, Month] + extraday);
                    break;
                }
            }

			return (IsDateValid(DateKind, Year, Month, Day));
		}

		/// <summary>
		/// On success Year, Month and Day are replaced with the solar date; on invalid input they
		/// are left unchanged and false is returned.
		/// </summary>
		public bool GregorianToSolar( ref int Year, ref int Month, ref int Day)
		{
			if (IsDateValid(tdatekind.dkGregorian,Year,Month,Day))
			{
				int extraday;
				int days;
				bool preleap;

				
				preleap=isleapyear(tdatekind.dkGregorian,Year-1);
				days=DaysToDate(tdatekind.dkGregorian,Year,Month,Day);
				Year-=622;
				if (isleapyear(tdatekind.dkSolar,Year))
					extraday=1;
				else
					extraday=0;
				// The day of the year shifts by 286, or by 287 when both the previous Gregorian
				// year and the target solar year are leap, and wraps into the next solar year past
				// its length. Example: 2021-03-21 is day 80; 2020 and solar 1399 are leap, so 80 +
				// 287 = 367 > 366, giving year 1400, day 1.
				if (preleap && extraday==1)
                    days += 287;
				else
                    days += 286;

				if (days>365+extraday)
				{
					Year++;
					days-=365+extraday;
				}
				
				return DateOfDay(tdatekind.dkSolar,days,Year,ref Month,ref Day);
			}

			return false;
		}
		/// <summary>
		/// Same computation on decimal strings; int.Parse throws on text that is not a valid
		/// integer. The strings are rewritten, unpadded, only when the input date is valid.
		/// </summary>
		public bool GregorianToSolar( ref string Yearss, ref string Monthss, ref string Dayss)
		{
			int Year = int.Parse(Yearss);
			int Month =int.Parse( Monthss);
			int Day= int.Parse(Dayss);
			if (IsDateValid(tdatekind.dkGregorian,Year,Month,Day))
			{
				int extraday;
				int days;
				bool preleap;

				
				preleap=isleapyear(tdatekind.dkGregorian,Year-1);
				days=DaysToDate(tdatekind.dkGregorian,Year,Month,Day);
				Year-=622;
				if (isleapyear(tdatekind.dkSolar,Year))
					extraday=1;
				else
					extraday=0;
				if (preleap && extraday==1)
                    days += 287;
				else
                    days += 286;

				if (days>365+extraday)
				{
					Year++;
					days-=365+extraday;
				}
				bool ans =DateOfDay(tdatekind.dkSolar,days,Year,ref Month,ref Day);
				Yearss = Year.ToString(); Monthss = Month.ToString(); Dayss = Day.ToString();
				return ans;
			}

			return false;
		}


		/// <summary>
		/// Mirror of GregorianToSolar with an offset of 79 or 80. Example: 1400/1/1 is solar day 1;
		/// 1399 is leap but 2021 is not, so 1 + 79 = 80, which DateOfDay maps to 2021-03-21.
		/// </summary>
		public bool SolarToGregorian(ref int Year, ref int Month, ref int Day)
		{
			if (IsDateValid(tdatekind.dkSolar,Year,Month,Day))
			{
				int extraday;
				int days;
				bool preleap;
			
				
				preleap=isleapyear(tdatekind.dkSolar,Year-1);
				days=DaysToDate(tdatekind.dkSolar,Year,Month,Day);
				Year+=621;
				if (isleapyear(tdatekind.dkGregorian,Year))
					extraday=1;
				else
					extraday=0;
				if (preleap && extraday==1)
					days+=80;
				else
					days+=79;
				if (days>365+extraday)
				{
					Year++;
					days-=365+extraday;
				}
				
				return DateOfDay(tdatekind.dkGregorian,days,Year,ref Month,ref Day);
			}
			else
				return false;
		}


		/// <summary>
		/// Steps a solar date one day at a time: months 1 to 6 roll after day 31, months 7 to 11
		/// after day 30, and month 12 rolls into the next year after day 29, or after day 30 in a
		/// leap year. Zero or negative days leave the date unchanged and still return true.
		/// </summary>
		public bool DayAddToDate(ref int year, ref int month, ref int day, int days)
		{
			if (IsDateValid(tdatekind.dkSolar, year, month, day))
			{

				if (days>0)
				{
					for (int i=1; i<=days; i++)
						if (month>=1 && month<=6)
						{
							if(day==31)
							{
								month=month+1;
								day=1;
							}
							else
								day=day+1;
						}
						else
							if(month>=7 && month<=11)
						{
							if(day==30)
							{
								month=month+1;
								day=1;
							}
							else
								day=day+1;

						}
						else

						{
							if(day<29)
								day=day+1;
							
							else
								if (day==29)
							{
								// Example: 1399 is leap, so 1399/12/29 plus one day becomes
								// 1399/12/30.
								if (isleapyear(tdatekind.dkSolar,year))
									day=30;
								else
								{    
									year=year+1;
									month=1;
									day=1;
								}
							}
							else
								if(day==30)
							{  
								year=year+1;
								month=1;
								day=1;
							}
						}

				}
			}
			else
				return false;

			


			return true;

		}
		/// <summary>
		/// Converts the solar date to Gregorian, then numbers the weekday from Saturday as 0 to
		/// Friday as 6.
		/// </summary>
		public int DayOfDate(int year, int month, int day)
		
		{ 
				
			SolarToGregorian(ref year, ref month, ref day);
			System.DateTime DT = new System.DateTime(year, month, day, 12, 14, 0);
			DateTime dd = DT.Date;
			switch (dd.DayOfWeek)
			{
				case DayOfWeek.Saturday:
					return 0;
				case DayOfWeek.Sunday:
					return 1;
				case DayOfWeek.Monday:
					return 2;
				case DayOfWeek.Tuesday:
					return 3;
				case DayOfWeek.Wednesday:
					return 4;
				case DayOfWeek.Thursday:
					return 5;
				case DayOfWeek.Friday:
					return 6;
			}
			return 8 ;
		}
		

		/// <summary>
		/// Each of these parses the zero-padded "year/month/day" string from MiladiToShamsi by
		/// position after splitting on '/'.
		/// </summary>
		public int Year(DateTime Milady){return int.Parse(MiladiToShamsi(Milady,true).Split('/')[0]);}
		public int Month(DateTime Milady){return int.Parse(MiladiToShamsi(Milady,true).Split('/')[1]);}
		public int Day(DateTime Milady){return int.Parse(MiladiToShamsi(Milady,true).Split('/')[2]);}

        /// <summary>
        /// Characters below 127 are copied as they are; others go through the switch, and any code
        /// point not listed is dropped. The result is built by concatenating one character at a
        /// time.
        /// </summary>
        public static string TextFarsiToEnglish(string str)
        {
            string result = "";
            int i = 0;
            while (i < str.Length)
            {
                if (System.Convert.ToInt32(str[i]) < 127)
                {
                    result += str[i];
                }
                else
                {
                    switch (System.Convert.ToInt32(str[i]))
                    {
                        case 1570:
                            result += "H";
                            break;
                        case 1575:
                            result += "h";
                            break;
                        case 1576:
                            result += "F";
                            break;
                        case 1662:
                            result += "`";
                            break;
                        case 1578:
                            result += "J";
                            break;
                        case 1579:
                            result += "E";
                            break;
                        case 1580:
                            result += "[";
                            break;
                        case 1670:
                            result += "]";
                            break;
                        case 1581:
                            result += "P";
                            break;
                        case 1582:
                            result += "O";
                            break;
                        case 1583:
                            result += "N";
                            break;
                        case 1584:
                            result += "B";
                            break;
                        case 1585:
                            result += "V";
                            break;
                        case 1586:
                            result += "C";
                            break;
                        case 1688:
                            result += @"\";
                            break;
                        case 1587:
                            result += "S";
                            break;
                        case 1588:
                            result += "A";
                            break;
                        case 1589:
                            result += "W";
                            break;
                        case 1590:
                            result += "Q";
                            break;
                        case 1591:
                            result += "X";
                            break;
                        case 1592:
                            result += "Z";
                            break;
                        case 1593:
                            result += "U";
                            break;
                        case 1594:
                            result += "Y";
                            break;
                        case 1601:
                            result += "T";
                            break;
                        case 1602:
                            result += "R";
                            break;
                        case 1603:
                            result += ";";
                            break;
                        case 1711:
                            result += "'";
                            break;
                        case 1604:
                            result += "G";
                            break;
                        case 1605:
                            result += "l";
                            break;
                        case 1606:
                            result += "K";
                            break;
                        case 1608:
                            result += ",";
                            break;
                        case 1607:
                            result += "I";
                            break;
                        case 1610:
                            result += "d";
                            break;
                        case 1609:
                            result += "D";
                            break;
                        case 1574:
                            result += "M";
                            break;
                        case 1548:
                            result += "L";
                            break;
                        case 1632:
                            result += ".";
                            break;
                        // Code points 1776 to 1785 map back to "0" to "9", reversing
                        // ChangeToFarsi's shift.
                        case 1776:
                            result += "0";
                            break;
                        case 1777:
                            result += "1";
                            break;
                        case 1778:
                            result += "2";
                            break;
                        case 1779:
                            result += "3";
                            break;
                        case 1780:
                            result += "4";
                            break;
                        case 1781:
                            result += "5";
                            break;
                        case 1782:
                            result += "6";
                            break;
                        case 1783:
                            result += "7";
                            break;
                        case 1784:
                            result += "8";
                            break;
                        case 1785:
                            result += "9";
                            break;
                    }
                }

                i += 1;
            }

            return result;
        }
        /// <summary>
        /// Each ASCII digit, code 48 to 57, is shifted up by 1728, so "0" becomes code point 1776
        /// and "9" becomes 1785; every other character passes through unchanged.
        /// </summary>
        public static string  ChangeToFarsi(string text)
        {
            string FaDigit="";
            char EnDigit;
            int Asci;
            char[] arr=text.ToCharArray();
		    for(int i=0;i<arr.Length;i++)
		    {
			    EnDigit=arr[i] ;
			    Asci=EnDigit;
			    if (Asci>=48 && Asci <=57)
			    {
				    FaDigit =FaDigit + (char.ConvertFromUtf32(Asci+1728));
			    }
			    else
			    {
				    FaDigit =FaDigit + EnDigit.ToString() ;
			    }
		    }
		    return FaDigit;
        }
	}
}
