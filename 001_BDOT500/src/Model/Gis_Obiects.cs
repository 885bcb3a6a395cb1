/*
 * A named list of symbols that is itself a symbol, so collections nest and can be searched by
 * code.
 */
using System.Collections.Generic;

namespace BDOT500.Model
{
    /// <summary>
    /// Represents Gis symbols collection
    /// </summary>
    public class Gis_Obiects : List<Gis_Obiect>, Gis_Obiect
    {
        public string Name;

        public Gis_Obiects(string name)
        {
            Name = name;
        }

        public Gis_Obiects(string name, List<Gis_Obiect> items) : this(name)
        {
            AddRange(items);        
        }

        #region implementation
        /// <summary>
        /// Seen as a symbol, the collection has an empty code and drops assignments, so only its
        /// members can match a non-empty code.
        /// </summary>
        string Gis_Obiect.kod
        {
            get
            {
                return "";
            }

            set
            {                
            }
        }

        /// <summary>
        /// Returns the first match in list order, searching each nested collection before its later
        /// siblings; a null or empty key yields null.
        /// </summary>
        public Gis_Obiect GetByCode(string key)
        {
            if (string.IsNullOrEmpty(key))
                return null;
            foreach(Gis_Obiect o in this)
            {
                if (o.kod == key)
                    return o;
                if (o is Gis_Obiects)
                {
                    Gis_Obiect rs = (o as Gis_Obiects).GetByCode(key);
                    if (rs != null)
                        return rs;
                }
            }
            return null;
        }
        #endregion
    }
}
