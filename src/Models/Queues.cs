/*
 * Settable record for one queue entry: ids of the owning organ, department and user, input and
 * output file ids, status and lock flags, sizes, timing, and server and scheme links. Each
 * property reads and writes only its own private backing field, with no checks or side effects.
 * XmlSerializer attributes on the two nullable dates control how null is written, and with no
 * constructor declared the class keeps the public parameterless one that XmlSerializer needs.
 */
using System;

namespace _evvaRen.Models
{
    public class Queues
    {
        /// <summary>
        /// The int fields default to 0 and the strings and dates to null, so a fresh entry reads
        /// Status 0, IsDelayed 0 and LockFlag 0 until set.
        /// </summary>
        private string queueIdField;
        private int isDelayedField;
        /// <summary>
        /// Nullable, so a missing delayed date is stored as null rather than as a sentinel date.
        /// </summary>
        private Nullable<System.DateTime> delayedDateField;
        private string contentField;
        private string gUIDField;
        private string fileIdField;
        private string fileIdOutPutField;
        private int statusField;
        private string organIdField;
        private string deptIdField;
        private string userIdField;
        private Nullable<System.DateTime> createDateField;
        private string fileIdOutPut2Field;
        private int queueTypeField;
        private string reportTypeField;
        private int heightField;
        private int widthField;
        private string extDataField;
        private int flagField;
        private int weightField;
        private string remarkField;
        private string ipField;
        private string consumerRecordIdField;
        private int lockFlagField;
        private int renderTimeField;
        private string bakeFileIdField;
        private int isHasReplaceField;
        private string serverIdField;
        private string dataFileField;
        private string renderFileField;
        private int isTestField;
        private string schemeIdField;
        public string QueueId
        {
            // Getters and setters only pass the value through; there is no change tracking, so
            // writing the same value twice does nothing beyond the write.
            get
            {
                return this.queueIdField;
            }
            set
            {
                this.queueIdField = value;
            }
        }

        /// <summary>
        /// Stored as an int, not a bool, so any value can be set; nothing here ties it to
        /// DelayedDate, so a caller must keep the two in step.
        /// </summary>
        public int IsDelayed
        {
            get
            {
                return this.isDelayedField;
            }
            set
            {
                this.isDelayedField = value;
            }
        }

        /// <summary>
        /// With IsNullable = true, XmlSerializer writes a null date as an element marked
        /// xsi:nil="true" instead of leaving the element out, and reads such an element back as
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Nullable<System.DateTime> DelayedDate
        {
            get
            {
                return this.delayedDateField;
            }
            set
            {
                this.delayedDateField = value;
            }
        }

        public string Content
        {
            get
            {
                return this.contentField;
            }
            set
            {
                this.contentField = value;
            }
        }

        /// <summary>
        /// Held as a string, so it is neither parsed nor checked as a Guid.
        /// </summary>
        public string GUID
        {
            get
            {
                return this.gUIDField;
            }
            set
            {
                this.gUIDField = value;
            }
        }

        public string FileId
        {
            get
            {
                return this.fileIdField;
            }
            set
            {
                this.fileIdField = value;
            }
        }

        public string FileIdOutPut
        {
            get
            {
                return this.fileIdOutPutField;
            }
            set
            {
                this.fileIdOutPutField = value;
            }
        }

        /// <summary>
        /// A plain int with no named values or range check; the meaning of each number lies with
        /// the code that sets it.
        /// </summary>
        public int Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        public string OrganId
        {
            get
            {
                return this.organIdField;
            }
            set
            {
                this.organIdField = value;
            }
        }

        public string DeptId
        {
            get
            {
                return this.deptIdField;
            }
            set
            {
                this.deptIdField = value;
            }
        }

        public string UserId
        {
            get
            {
                return this.userIdField;
            }
            set
            {
                this.userIdField = value;
            }
        }

        /// <summary>
        /// Same nil handling as DelayedDate: a null CreateDate is written as an explicit nil
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this.createDateField;
            }
            set
            {
                this.createDateField = value;
            }
        }

        /// <summary>
        /// A second output file id kept beside FileIdOutPut; the two are independent fields.
        /// </summary>
        public string FileIdOutPut2
        {
            get
            {
                return this.fileIdOutPut2Field;
            }
            set
            {
                this.fileIdOutPut2Field = value;
            }
        }

        public int QueueType
        {
            get
            {
                return this.queueTypeField;
            }
            set
            {
                this.queueTypeField = value;
            }
        }

        public string ReportType
        {
            get
            {
                return this.reportTypeField;
            }
            set
            {
                this.reportTypeField = value;
            }
        }

        /// <summary>
        /// Height and Width are ints with no lower bound, so zero or negative sizes are stored as
        /// given.
        /// </summary>
        public int Height
        {
            get
            {
                return this.heightField;
            }
            set
            {
                this.heightField = value;
            }
        }

        public int Width
        {
            get
            {
                return this.widthField;
            }
            set
            {
                this.widthField = value;
            }
        }

        public string ExtData
        {
            get
            {
                return this.extDataField;
            }
            set
            {
                this.extDataField = value;
            }
        }

        /// <summary>
        /// Flag and Weight are free ints; nothing here orders or compares entries by Weight.
        /// </summary>
        public int Flag
        {
            get
            {
                return this.flagField;
            }
            set
            {
                this.flagField = value;
            }
        }

        public int Weight
        {
            get
            {
                return this.weightField;
            }
            set
            {
                this.weightField = value;
            }
        }

        public string Remark
        {
            get
            {
                return this.remarkField;
            }
            set
            {
                this.remarkField = value;
            }
        }

        /// <summary>
        /// Free text; no address format is checked.
        /// </summary>
        public string IP
        {
            get
            {
                return this.ipField;
            }
            set
            {
                this.ipField = value;
            }
        }

        public string ConsumerRecordId
        {
            get
            {
                return this.consumerRecordIdField;
            }
            set
            {
                this.consumerRecordIdField = value;
            }
        }

        /// <summary>
        /// Only a stored int: setting it takes no lock and does nothing to other entries, so any
        /// locking depends on how callers update it.
        /// </summary>
        public int LockFlag
        {
            get
            {
                return this.lockFlagField;
            }
            set
            {
                this.lockFlagField = value;
            }
        }

        /// <summary>
        /// Stored as given, with no bound applied here.
        /// </summary>
        public int RenderTime
        {
            get
            {
                return this.renderTimeField;
            }
            set
            {
                this.renderTimeField = value;
            }
        }

        public string BakeFileId
        {
            get
            {
                return this.bakeFileIdField;
            }
            set
            {
                this.bakeFileIdField = value;
            }
        }

        /// <summary>
        /// An int rather than a bool, like the other flag fields.
        /// </summary>
        public int IsHasReplace
        {
            get
            {
                return this.isHasReplaceField;
            }
            set
            {
                this.isHasReplaceField = value;
            }
        }

        /// <summary>
        /// ServerId, SchemeId and the other strings start null rather than empty, so callers must
        /// check for null before string calls.
        /// </summary>
        public string ServerId
        {
            get
            {
                return this.serverIdField;
            }
            set
            {
                this.serverIdField = value;
            }
        }

        public string DataFile
        {
            get
            {
                return this.dataFileField;
            }
            set
            {
                this.dataFileField = value;
            }
        }

        public string RenderFile
        {
            get
            {
                return this.renderFileField;
            }
            set
            {
                this.renderFileField = value;
            }
        }

        /// <summary>
        /// Another int flag; nothing here filters test entries out.
        /// </summary>
        public int IsTest
        {
            get
            {
                return this.isTestField;
            }
            set
            {
                this.isTestField = value;
            }
        }

        public string SchemeId
        {
            get
            {
                return this.schemeIdField;
            }
            set
            {
                this.schemeIdField = value;
            }
        }
    }
}
