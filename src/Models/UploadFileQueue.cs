/*
 * A plain data record for one queued upload file. It shares most fields with UploadFileQueResult,
 * has QUEID in place of QUEID4, lacks QUERESULT and FAILOROK, and adds Identification and
 * FtpServer. A string indexer reads and writes the fields by lower-cased column name and converts
 * incoming values with the Convert class, and Clone makes a shallow copy. Identification can be
 * reached through the indexer as "identification", while FtpServer has no indexer key and is used
 * only through its property.
 */
using System;

namespace _evvaRen.Models
{
    public class UploadFileQueue
    {
        /// <summary>
        /// Text fields start as string.Empty, whereas the auto-properties Identification and
        /// FtpServer start as null.
        /// </summary>
        private string qUEID = string.Empty;

        public string QUEID
        {
            get { return qUEID; }
            set { qUEID = value; }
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

        public string Identification { get; set; }

        public string FtpServer { get; set; }

        public object this[string propertyName]
        {
            get
            {
                // A null propertyName throws from ToLower; unknown names, including "ftpserver",
                // return null.
                switch (propertyName.ToLower())
                {
                    case "queid":
                        return this.QUEID;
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
                    case "identification":
                        return this.Identification;
                    default: return null;
                }
            }
            set
            {
                // Unknown names are ignored. Convert turns a null value into "" for text and 0 for
                // numbers, and createdate becomes DateTime.MinValue instead of null.
                switch (propertyName.ToLower())
                {
                    case "queid":
                        this.QUEID = Convert.ToString(value);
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
                        this.CREATEDATE = Convert.ToDateTime(value);
                        break;
                    case "quetype":
                        this.QUETYPE = Convert.ToInt32(value);
                        break;
                    case "identification":
                        this.Identification = Convert.ToString(value);
                        break;
                }
            }
        }

        public UploadFileQueue Clone()
        {
            // A shallow copy; since every field is a string or a value type, changes to the copy's
            // properties do not reach the original.
            return base.MemberwiseClone() as UploadFileQueue;
        }


    }
}
