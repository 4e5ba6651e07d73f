/*
 * Defines the stored settings for one form control and two enums that name the numeric codes used
 * for its control kind and data type. FormControlInfo derives from BaseEntity, and each persisted
 * property carries a DataServiceDescription attribute with a column name and flags. The control
 * kind and data type are held as plain ints, and ControlTypeEnum and DataTypeEnum convert between
 * those ints and the enums through Converter. The read-only members turn raw values into things a
 * page can use directly. RealWidth and RealHeight give Unit sizes, and the Have* flags tell
 * whether a length or value limit is set.
 */
using System;
using System.Web.UI.WebControls;
using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;
using Rainbow.Framework.Common;

namespace Rainbow.Framework.UI
{
    /// <summary>
    /// Numeric codes for the kinds of control. FormControlInfo stores them as an int in the
    /// ControlType column, so changing an existing number changes how saved rows are read back.
    /// </summary>
    public enum ControlType
    {
        Label = 0,
        TextBox = 1,
        MemoBox=2,
        ComboBox=3,
        CheckBox = 4,
        CheckBoxList = 5,
        RadioBox = 6,
        RadioBoxList = 7,
        DateEdit = 8
    }
    /// <summary>
    /// Numeric codes for the kind of data a control holds. They are stored as an int in the
    /// DataType column, so existing numbers must keep their meaning.
    /// </summary>
    public enum DataType
    {
        String = 0,
        Integer = 1,
        Number = 2,
        DateTime = 3,
        Boolean=4
    }
    
    /// <summary>
    /// One row of control layout and validation settings. Plain properties map to columns, and the
    /// members after the mapped region are derived from the same fields and are not mapped.
    /// </summary>
    public class FormControlInfo : BaseEntity
    {
		#region Constructor

		/// <summary>
		/// Passes the name UI_FormControlInfo and an empty second string to BaseEntity.
		/// ListControlDataConfig supplies a second name here instead.
		/// </summary>
		public FormControlInfo() : base("UI_FormControlInfo", "")
		{
        }
		#endregion

        #region 私有字段
        /// <summary>
        /// Fields start at zero or string.Empty rather than null, so a new instance already reports
        /// no limits through the Have* checks.
        /// </summary>
        private int autoID = 0;
        private string controlID = string.Empty;
        private string caption = string.Empty;
        private string tableID = string.Empty;
        private string controlName = string.Empty;
        private bool isGridColumn = false;
        private int controlType = 0;
        private double width = 0;
        private double height = 0;
        private int rowNo = 0;
        private int columnNo = 0;
        private string defaultValue = string.Empty;
        private string dataMember = string.Empty;
        private bool allowEmpty = false;
        private int minLength = 0;
        private int maxLength = 0;
        private int dataType = 0;
        private string minValue = string.Empty;
        private string maxValue = string.Empty;
        private string creater = string.Empty;
        /// <summary>
        /// Both date fields start at a fixed parsed date, not DateTime.MinValue. Code that checks
        /// for an unset date has to compare against this value.
        /// </summary>
        private System.DateTime createDate = DateTime.Parse("1900-01-01");
        private string modifier = string.Empty;
        private System.DateTime modifyDate = DateTime.Parse("1900-01-01");
        #endregion

        #region		
        /// <summary>
        /// AutoID is flagged Increment but not Primary. The key is ControlID, so rows are looked up
        /// by that string.
        /// </summary>
        [DataServiceDescription("AutoID", Primary = false, Increment = true, IsTable = true)]
        public int AutoID
        {
            set { this.autoID = value; }
            get { return this.autoID; }
        }
        
        /// <summary>
        /// Marked Primary = true, which makes this string the entity's key instead of the
        /// auto-increment AutoID.
        /// </summary>
        [DataServiceDescription("ControlID", Primary = true, Increment = false, IsTable = true)]
        public string ControlID
        {
            set { this.controlID = value; }
            get { return this.controlID; }
        }
        
        [DataServiceDescription("Caption", Primary = false, Increment = false, IsTable = true)]
        public string Caption
        {
            set { this.caption = value; }
            get { return this.caption; }
        }
        
        [DataServiceDescription("TableID", Primary = false, Increment = false, IsTable = true)]
        public string TableID
        {
            set { this.tableID = value; }
            get { return this.tableID; }
        }
        
        [DataServiceDescription("ControlName", Primary = false, Increment = false, IsTable = true)]
        public string ControlName
        {
            set { this.controlName = value; }
            get { return this.controlName; }
        }
        
        [DataServiceDescription("IsGridColumn", Primary = false, Increment = false, IsTable = true)]
        public bool IsGridColumn
        {
            set { this.isGridColumn = value; }
            get { return this.isGridColumn; }
        }
        
        /// <summary>
        /// Raw int code for the control kind. ControlTypeEnum reads and writes the same field, so
        /// setting either one changes both.
        /// </summary>
        [DataServiceDescription("ControlType", Primary = false, Increment = false, IsTable = true)]
        public int ControlType
        {
            set { this.controlType = value; }
            get { return this.controlType; }
        }
        
        [DataServiceDescription("Width", Primary = false, Increment = false, IsTable = true)]
        public double Width
        {
            set { this.width = value; }
            get { return this.width; }
        }
        
        [DataServiceDescription("Height", Primary = false, Increment = false, IsTable = true)]
        public double Height
        {
            set { this.height = value; }
            get { return this.height; }
        }
        
        [DataServiceDescription("RowNo", Primary = false, Increment = false, IsTable = true)]
        public int RowNo
        {
            set { this.rowNo = value; }
            get { return this.rowNo; }
        }
        
        [DataServiceDescription("ColumnNo", Primary = false, Increment = false, IsTable = true)]
        public int ColumnNo
        {
            set { this.columnNo = value; }
            get { return this.columnNo; }
        }
        
        [DataServiceDescription("DefaultValue", Primary = false, Increment = false, IsTable = true)]
        public string DefaultValue
        {
            set { this.defaultValue = value; }
            get { return this.defaultValue; }
        }
        
        [DataServiceDescription("DataMember", Primary = false, Increment = false, IsTable = true)]
        public string DataMember
        {
            set { this.dataMember = value; }
            get { return this.dataMember; }
        }
        
        [DataServiceDescription("AllowEmpty", Primary = false, Increment = false, IsTable = true)]
        public bool AllowEmpty
        {
            set { this.allowEmpty = value; }
            get { return this.allowEmpty; }
        }
        
        [DataServiceDescription("MinLength", Primary = false, Increment = false, IsTable = true)]
        public int MinLength
        {
            set { this.minLength = value; }
            get { return this.minLength; }
        }
        
        [DataServiceDescription("MaxLength", Primary = false, Increment = false, IsTable = true)]
        public int MaxLength
        {
            set { this.maxLength = value; }
            get { return this.maxLength; }
        }
        
        /// <summary>
        /// Raw int code for the data type, shared with DataTypeEnum. The MinValue and MaxValue
        /// strings are meant to be read according to this type.
        /// </summary>
        [DataServiceDescription("DataType", Primary = false, Increment = false, IsTable = true)]
        public int DataType
        {
            set { this.dataType = value; }
            get { return this.dataType; }
        }
        
        [DataServiceDescription("MinValue", Primary = false, Increment = false, IsTable = true)]
        public string MinValue
        {
            set { this.minValue = value; }
            get { return this.minValue; }
        }
        
        [DataServiceDescription("MaxValue", Primary = false, Increment = false, IsTable = true)]
        public string MaxValue
        {
            set { this.maxValue = value; }
            get { return this.maxValue; }
        }
        
        [DataServiceDescription("Creater", Primary = false, Increment = false, IsTable = true)]
        public string Creater
        {
            set { this.creater = value; }
            get { return this.creater; }
        }
        
        [DataServiceDescription("CreateDate", Primary = false, Increment = false, IsTable = true)]
        public System.DateTime CreateDate
        {
            set { this.createDate = value; }
            get { return this.createDate; }
        }
        
        [DataServiceDescription("Modifier", Primary = false, Increment = false, IsTable = true)]
        public string Modifier
        {
            set { this.modifier = value; }
            get { return this.modifier; }
        }
        
        [DataServiceDescription("ModifyDate", Primary = false, Increment = false, IsTable = true)]
        public System.DateTime ModifyDate
        {
            set { this.modifyDate = value; }
            get { return this.modifyDate; }
        }
        #endregion

        /// <summary>
        /// Typed view over the controlType field. It is not mapped to a column because it has no
        /// DataServiceDescription attribute.
        /// </summary>
        public ControlType ControlTypeEnum
        {
            // Stores the enum as its int code through Converter. For example, ControlType.CheckBox
            // is stored as 4.
            set { this.controlType = Converter.ToInt32<ControlType>(value);}
            get { return Converter.ToEnum<ControlType>(this.controlType); }
        }

        /// <summary>
        /// Typed view over the dataType field, kept in step with the int DataType property in the
        /// same way as ControlTypeEnum.
        /// </summary>
        public DataType DataTypeEnum
        {
            set
            {
                this.dataType = Converter.ToInt32<DataType>(value);
            }
            get { return Converter.ToEnum<DataType>(this.dataType); }
        }

        /// <summary>
        /// Reads a stored width of 1 or less as a fraction of the container and anything larger as
        /// pixels. For example, 0.5 gives 50% and 1 gives 100%, while 0 gives 0%.
        /// </summary>
        public Unit RealWidth
        {
            get
            {
                if (width <= 1)
                {
                    return Unit.Percentage(Convert.ToDouble(width) * 100);
                }
                else
                {
                    // Convert.ToInt32 rounds to the nearest integer, with ties going to even, so
                    // 120.6 becomes 121 px and 2.5 becomes 2 px. A width beyond the int range
                    // throws OverflowException.
                    return Unit.Pixel(Convert.ToInt32(width));
                }
            }
        }
        /// <summary>
        /// Uses the same rule as RealWidth: 1 or less is a percentage and larger is pixels. For
        /// example, 0.25 gives 25% and 300 gives 300 px.
        /// </summary>
        public Unit RealHeight
        {
            get
            {
                if (height <= 1)
                {
                    return Unit.Percentage(Convert.ToDouble(height) * 100);
                }
                else
                {
                    return Unit.Pixel(Convert.ToInt32(height));
                }
            }
        }

        /// <summary>
        /// A length of 0 means no limit, so MinLength and MaxLength only count when they are
        /// greater than zero.
        /// </summary>
        public bool HaveMinLength
        {
            get { return minLength > 0; }
        }

        public bool HaveMaxLength
        {
            get { return maxLength > 0; }
        }

        /// <summary>
        /// Limit values are kept as strings whatever DataType is set, so a null or empty string
        /// means no limit.
        /// </summary>
        public bool HaveMinValue
        {
            get { return !string.IsNullOrEmpty(minValue); }
        }

        public bool HaveMaxValue
        {
            get { return !string.IsNullOrEmpty(maxValue); }
        }

        /// <summary>
        /// Each static string matches the column name in the attribute of the property with the
        /// same name. These fields are public and can be assigned.
        /// </summary>
        public static string AutoID_Member = "AutoID";
        public static string ControlID_Member = "ControlID";
        public static string Caption_Member = "Caption";
        public static string TableID_Member = "TableID";
        public static string ControlName_Member = "ControlName";
        public static string IsGridColumn_Member = "IsGridColumn";
        public static string ControlType_Member = "ControlType";
        public static string Width_Member = "Width";
        public static string Height_Member = "Height";
        public static string RowNo_Member = "RowNo";
        public static string ColumnNo_Member = "ColumnNo";
        public static string DefaultValue_Member = "DefaultValue";
        public static string DataMember_Member = "DataMember";
        public static string AllowEmpty_Member = "AllowEmpty";
        public static string MinLength_Member = "MinLength";
        public static string MaxLength_Member = "MaxLength";
        public static string DataType_Member = "DataType";
        public static string MinValue_Member = "MinValue";
        public static string MaxValue_Member = "MaxValue";
        public static string Creater_Member = "Creater";
        public static string CreateDate_Member = "CreateDate";
        public static string Modifier_Member = "Modifier";
        public static string ModifyDate_Member = "ModifyDate";
    }
}
