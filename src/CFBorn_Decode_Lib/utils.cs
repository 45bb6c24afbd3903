/*
 * Decodes the birth-date segment of an Italian codice fiscale into day, month, four-digit year and
 * sex, and writes a municipality code file holding only its header. splidData reads a two-digit
 * year, a month letter and a two-digit day from the start of its input, and returns them as
 * strings, leaving empty any part it cannot decode.
 */
using System;
using System.IO;

namespace Decode_CFBorn
{
    public class utils
    {
        /// <summary>
        /// Expects input that starts like "85C45", giving year "85", month letter "C" and day "45".
        /// The result is ordered {day, month, year, sex}.
        /// </summary>
        public string[] splidData(string data)
        {
            string[] value = { "", "", "", "" };

            //VARIABILI-CODICE FISCALE
            string strYear = "";

            string strDay = "";
            string strMonth = "";
            string strSex = "";
            string strMonthASC = "";

            //SEPARAZIONE-CODICE FISCALE
            try
            {
                strYear = data.Substring(0, 2).ToUpper();
                strMonth = data.Substring(2, 1).ToUpper();
                strDay = data.Substring(3, 2).ToUpper();
            }
            catch
            {
                // Null input, or input shorter than five characters, ends here with all four
                // fields empty.
                return value;
            }
       
            int tmpBYear = 0;
            if (strYear != "" && int.TryParse(strYear, out tmpBYear))
            {
                // Years above the current two-digit year fall in the 1900s and the rest in the
                // 2000s. In 2024, "85" becomes "1985", while "24" and "05" become "2024" and
                // "2005".
                strYear = (tmpBYear > DateTime.Now.Year % 100 ? "19" : "20") + strYear;//SECOLO: NESSUNO NASCE NEL FUTURO
            }
            else
            {
                strYear = "";
            }

            try
            {

                // Month letters follow the codice fiscale table, so any other letter leaves the
                // month empty.
                switch (strMonth)
                {
                    case "A":
                        strMonthASC = "01";
                        break;

                    case "B":
                        strMonthASC = "02";
                        break;

                    case "C":
                        strMonthASC = "03";
                        break;

                    case "D":
                        strMonthASC = "04";
                        break;

                    case "E":
                        strMonthASC = "05";
                        break;

                    case "H":
                        strMonthASC = "06";
                        break;

                    case "L":
                        strMonthASC = "07";
                        break;

                    case "M":
                        strMonthASC = "08";
                        break;

                    case "P":
                        strMonthASC = "09";
                        break;

                    case "R":
                        strMonthASC = "10";
                        break;

                    case "S":
                        strMonthASC = "11";
                        break;

                    case "T":
                        strMonthASC = "12";
                        break;

                    default:
                        strMonthASC = "";
                        break;
                }

                int tmpintday = 0;

                if (int.TryParse(strDay, out tmpintday))
                {
                    // Women have 40 added to the day, so "45" becomes day "05" with sex "F". Days
                    // of 40 or less keep their text and give "M". An unparsable day leaves both
                    // day and sex empty.
                    if (tmpintday > 40)
                    {
                        int tmpconvertday = tmpintday - 40;
                        strDay = Convert.ToString(tmpconvertday);
                        if (strDay.Length == 1)
                        {
                            strDay = "0" + strDay;

                        }

                        strSex = "F";
                    }
                    else
                    {
                        strSex = "M";
                    }
                }
                else
                {
                    strDay = "";
                }
                
                value[0] = strDay;
                value[1] = strMonthASC;
                value[2] = strYear;
                value[3] = strSex;

            }
            finally
            {

            }
           
            return value;
        }

        //CREA IL FILE DEI COMUNI CON LA SOLA INTESTAZIONE (ELENCO VUOTO)
        public void editCODcomuni()
        {
            // Overwrites any existing list with just the semicolon-separated header row. The
            // system folder must already exist, or WriteAllText throws.
            File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + "/system/COD_COMUNI.txt", "COD;PROV;COMUNE\r\n");
        }
    }
}
