/*
 * A plain data record for one upload queue result, pairing each backing field with a property and
 * adding a string-keyed indexer and a shallow Clone. The indexer gets or sets any field by its
 * column name, comparing names after lower-casing, so QUEID4, queid4 and QueId4 all reach the same
 * property. Its setter converts the incoming object with the Convert class, so values can arrive
 * as strings or as other boxed types.
 */
using System;

namespace _evvaRen.Models
{
    public class UploadFileQueResult
    {
        /// <summary>
        /// Text fields start as string.Empty, so a new instance returns "" from them until one is
        /// set to null.
        /// </summary>
        private string qUEID4 = string.Empty;

        public string QUEID4
        {
            get { return qUEID4; }
            set { qUEID4 = value; }
        }
        private string fILENAME = string.Empty;

        public string FILENAME
        {
            get { return fILENAME; }
            set { fILENAME = value; }
        }

        private decimal fILESIZE;

        public decimal FILESIZE
        {
            get { return fILESIZE; }
            set { fILESIZE = value; }
        }
        private string fILEPATH = string.Empty;

        public string FILEPATH
        {
            get { return fILEPATH; }
            set { fILEPATH = value; }
        }
        private string aUTHCODE = string.Empty;

        public string AUTHCODE
        {
            get { return aUTHCODE; }
            set { aUTHCODE = value; }
        }
        private string aUTHOR = string.Empty;

        public string AUTHOR
        {
            get { return aUTHOR; }
            set { aUTHOR = value; }
        }

        private DateTime? cREATEDATE;

        public DateTime? CREATEDATE
        {
            get { return cREATEDATE; }
            set { cREATEDATE = value; }
        }

        private int qUETYPE;

        public int QUETYPE
        {
            get { return qUETYPE; }
            set { qUETYPE = value; }
        }
        private string qUERESULT = string.Empty;

        public string QUERESULT
        {
            get { return qUERESULT; }
            set { qUERESULT = value; }
        }

        private int fAILOROK;

        public int FAILOROK
        {
            get { return fAILOROK; }
            set { fAILOROK = value; }
        }

        public object this[string propertyName]
        {
            get
            {
                // propertyName must not be null, because ToLower is called on it. An unknown name
                // returns null, which a caller cannot tell apart from a CREATEDATE that is null.
                switch (propertyName.ToLower())
                {
                    case "queid4":
                        return this.QUEID4;
                    case "filename":
                        return this.FILENAME;
                    case "filesize":
                        return this.FILESIZE;
                    case "filepath":
                        return this.FILEPATH;
                    case "authcode":
                        return this.AUTHCODE;
                    case "author":
                        return this.AUTHOR;
                    case "createdate":
                        return this.CREATEDATE;
                    case "quetype":
                        return this.QUETYPE;
                    case "failorok":
                        return this.FAILOROK;
                    case "queresult":
                        return this.QUERESULT;
                    default: return null;
                }
            }
            set
            {
                // Unknown names are ignored without error. A null value becomes "" for text fields
                // and 0 for numeric ones, while text such as "abc" sent to a numeric field throws
                // FormatException.
                switch (propertyName.ToLower())
                {
                    case "queid4":
                        this.QUEID4 = Convert.ToString(value);
                        break;
                    case "filename":
                        this.FILENAME = Convert.ToString(value);
                        break;
                    case "filesize":
                        this.FILESIZE = Convert.ToDecimal(value);
                        break;
                    case "filepath":
                        this.FILEPATH = Convert.ToString(value);
                        break;
                    case "authcode":
                        this.AUTHCODE = Convert.ToString(value);
                        break;
                    case "author":
                        this.AUTHOR = Convert.ToString(value);
                        break;
                    case "createdate":
                        // Convert.ToDateTime(null) gives DateTime.MinValue, so the indexer can
                        // never set CREATEDATE back to null; only the property can.
                        this.CREATEDATE = Convert.ToDateTime(value);
                        break;
                    case "quetype":
                        this.QUETYPE = Convert.ToInt32(value);
                        break;
                    case "failorok":
                        this.FAILOROK = Convert.ToInt32(value);
                        break;
                    case "queresult":
                        this.QUERESULT = Convert.ToString(value);
                        break;
                }
            }
        }

        public UploadFileQueResult Clone()
        {
            // MemberwiseClone copies every field, and all of them are strings or value types, so
            // changing the clone's properties leaves the original unchanged.
            return base.MemberwiseClone() as UploadFileQueResult;
        }

    }
}
