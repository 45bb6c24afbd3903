/*
 * Holds one municipality record (code, province and name) read from COD_COMUNI.txt. The decoder
 * reads it through a string-keyed getter when matching codes.
 */
namespace Decode_CFBorn
{
    public class comune
    {
        string nominativo;
        string provincia;
        string cod;

        public void Set(string cd,string prov,string nm)
        {
            cod = cd;
            provincia = prov;
            nominativo = nm;
        }
        public void SetNominativo(string nm)
        {
            nominativo = nm;
        }
        public void SetProvincia(string prov)
        {
            provincia=prov;
        }
        public void SetCod(string cd)
        {
            cod = cd;
        }
        /// <summary>
        /// Returns the field named by valore. Any unrecognised key returns the name, as the
        /// parameterless overload does.
        /// </summary>
        public string GetValue(string valore)
        {
            switch (valore)
            {
                case "nominativo":
                    return nominativo;
                case "provincia":
                    return provincia;
                case "cod":
                    return cod;
                default:
                    return nominativo;
            }
        }
        public string GetValue()
        {
                    return nominativo;
        }
    }

}
