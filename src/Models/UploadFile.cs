using System;

namespace _evvaRen.Models
{
    /// <summary>
    /// 上传的文件对象
    /// </summary>
    public class UploadFile
    {
        /// <summary>
        /// 访问模式
        /// </summary>
        public FileAccessMode Accessing = FileAccessMode.AllowAccess;
        /// <summary>
        /// 文件属性
        /// </summary>
        public int Attribute; // 文件属性

        /// <summary>
        /// Public fields here start as "" while the auto-properties in this class start as null, so
        /// an empty check must allow for both depending on the member.
        /// </summary>
        public string Description = "";
        /// <summary>
        /// 可修改
        /// </summary>
        public Boolean Editable; // 可修改
        /// <summary>
        /// 编辑者
        /// </summary>
        public string Editor = "";

        /// <summary>
        /// This is a field, not a property, like the other initialised members, so Windows Forms
        /// data binding and PropertyGrid do not see it.
        /// </summary>
        public string ExtData = "";

        /// <summary>
        /// Starts at 0; this class defines no set of allowed values for it.
        /// </summary>
        public int ExtFlag;
        /// <summary>
        /// 文件完整路径
        /// </summary>
        public string FileFullPath = "";
        /// <summary>
        /// 文件Id
        /// </summary>
        public string FileId = "";
        /// <summary>
        /// Gets or sets the file group.
        /// </summary>
        /// <value>
        /// The file group.
        /// </value>
        public string FileGroup { get; set; }

        /// <summary>
        /// Gets or sets the subject id.
        /// </summary>
        /// <value>
        /// The subject id.
        /// </value>
        public string SubjectId { get; set; }

        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName = "";
        /// <summary>
        /// 文件大小
        /// </summary>
        public int FileSize { get; set; }
        /// <summary>
        /// 文件原来的路径（含文件名）
        /// </summary>
        public string FileOldName { get; set; }
        /// <summary>
        /// 文件保存的路径（含文件名）
        /// </summary>
        public string FilePath = "";
        /// <summary>
        /// 文件类型
        /// </summary>
        public int FileType;

        /// <summary>
        /// Defaults to ""; the DateTime properties in this class hold DateTime.MinValue when never
        /// set.
        /// </summary>
        public string Tag = "";
        /// <summary>
        /// 编辑开始时间
        /// </summary>
        public DateTime EditBegin { get; set; }

        /// <summary>
        /// Gets or sets the name of the extend.
        /// </summary>
        /// <value>
        /// The name of the extend.
        /// </value>
        public string ExtendName { get; set; }

        /// <summary>
        /// Gets or sets the update date.
        /// </summary>
        /// <value>
        /// The update date.
        /// </value>
        public DateTime UpdateDate { get; set; }

        /// <summary>
        /// Gets or sets the login organ id.
        /// </summary>
        /// <value>
        /// The login organ id.
        /// </value>
        public string OrganId { get; set; }

        /// <summary>
        /// Gets or sets the author.
        /// </summary>
        /// <value>
        /// The author.
        /// </value>
        public string Author { get; set; }

        /// <summary>
        /// Gets or sets the create date.
        /// </summary>
        /// <value>
        /// The create date.
        /// </value>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is deleted.
        /// </summary>
        /// <value>
        /// The is delete.
        /// </value>
        public string IsDelete { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is enable.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is enable; otherwise, <c>false</c>.
        /// </value>
        public string IsEnable { get; set; }
        /// <summary>
        /// Gets or sets the is image.
        /// </summary>
        /// <value>
        /// The is image.
        /// </value>
        public string IsImage { get; set; }
        /// <summary>
        /// Gets or sets the name of the system.
        /// </summary>
        /// <value>
        /// The name of the system.
        /// </value>
        public string SystemName { get; set; }
       
    }
}
