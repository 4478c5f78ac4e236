/*
 * Holds the constants, lookup indexes and per-form state that the rest of this partial form
 * shares. These cover tree node names, contact grid columns and call types, message-table indexes,
 * the last valid text of edited fields, and the totals and checksums of the default parameter
 * file, two of which are exposed read-only to other classes.
 */
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A9DForm : Form
    {
        #region 常量
        private const int Tree_ChannelInfo = 10;
        private const int Tree_UserDefPL = 11;
        private const int Tree_UserDefDPL = 12;
        /// <summary>
        /// One more than the twelve page panels that the layout puts in panel_Show, because index 0
        /// is left unused by the Tag-to-index mapping described at panels.
        /// </summary>
        private const int PANEL_MAX_NUM = 13;
        private const int A9D_PowOnContent_MAXBYTE = 14;

        private const int HomeKey_Index = 22;
        private const int SetKey1_Index = 23;
        private const int SetKey2_Index = 24;

        /// <summary>
        /// Each value equals the tone combo box index of the custom item with the same number,
        /// because those lists start with 无 at index 0; for example, index 124 holds "124 -
        /// (自定义)67.0".
        /// </summary>
        private const int A9D_CUSTOM_CTCSS_124 = 124;
        private const int A9D_CUSTOM_CTCSS_125 = 125;
        private const int A9D_CUSTOM_CTCSS_126 = 126;
        private const int A9D_CUSTOM_CTCSS_127 = 127;
        private const int A9D_CUSTOM_CTCSS_129 = 129;

        //VOX延迟时间范围(秒)
        private const float VOX_TIME_MIN = 0.1f;
        private const float VOX_TIME_MAX = 25.5f;

        //树节点名称
        private const string BasicSet = "BasicSet";
        /// <summary>
        /// BasicSet and CHInfo match the Name values of the 常规设置 and 信道信息 group nodes in the
        /// layout, and those two nodes carry no Tag.
        /// </summary>
        private const string CHInfo = "CHInfo";
        //新建联系人名称前缀
        private const string Contact = "Contact";
        private const string ServicePassWord = SetPasswordForm.ServicePassWord;
        private const string Warning = "警告";
        #endregion

        #region 数字联系人常量
        //联系人类型，即类型下拉框的下标
        private static class Contact_Call
        {
            /// <summary>
            /// Each value is one below the matching contact icon index in imageList2's layout
            /// comment, where index 0 is the no-type icon.
            /// </summary>
            public const int Private_Call = 0;
            public const int Group_Call = 1;
            public const int All_Call = 2;
        }

        //联系人表格的列
        private static class DIGITAL_CONTACT
        {
            public const int NAME = 0;
            public const int TYPE = 1;
            public const int ID = 2;
        }

        private static class UI_PARAM
        {
            public const int CONTACT_PERMI_OFF = 0;
            public const int CONTACT_MAX_NUM = 128;
        }

        //A9D_LanValue_Array中的下标
        private enum UI_LANGUAGE
        {
            PRIVATE_CALL = 15,
            GROUP_CALL = 16,
            ALL_CALL = 17,
            CONTACT_ERROR = 27,
            CONTACT_NAME_INVALID = 33,
            CONTACT_NAME_EXISTING = 34,
            CONTACT_RADIOID_INVALID = 35,
            CONTACT_ID_EXISTING = 36,
            CONTACT_NAME_LENGTH_INVALID = 37,
            QUE_MAX_LINE = 38,
            QUE_MAX_NUM = 39,
            CONTACT_ALLCALL_OFF = 40,
            CONTACT_ID_INVALID = 41,
            CONTACT_ALLCALL_EXISTING = 42,
            MAX_CONTACT_COUNT = 43,
            MIN_CONTACT_COUNT = 44,
            CONTACT_CLEAR_QUE = 45,
            CONTACT_CLEAR_TIPS = 46,
        }
        #endregion

        #region 全局变量
        //panels[1]..panels[PANEL_MAX_NUM - 1]对应树节点Tag 201..212
        private Panel[] panels;
        private int tag = 0;

        //输入非法时恢复的上一次数据
        private string MSG_Temp = "";
        private string Alias_Temp = "";
        private string Rich_Temp = "";
        private string PowOnContent_Temp = "";

        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread unless SynchronizingObject
        /// is set, so a handler that touches controls has to marshal back to the UI thread.
        /// </summary>
        private System.Timers.Timer PromptClearTimer;
        #endregion

        #region 默认参数文件
        private int DataTotal = 0;
        private int checkSUM = 0;
        private int Bytelength = 0;
        private int Rd_FileCheckSUM = 0;
        private string str_checkSUM = "";
        private string str_Bytelength = "";

        /// <summary>
        /// Returns the A9D_GetPara array reference itself rather than a copy, so changes a caller
        /// makes to its elements show up in this form.
        /// </summary>
        public string[] A9D_GetPara_Ext
        {
            get { return A9D_GetPara; }
        }

        public int A9D_DataTotal_Ext
        {
            get { return DataTotal; }
        }
        #endregion
    }
}
