/*
 * Holds the A2DForm constants, per-form fields and combo index enums, plus a user32 SendMessage
 * import for hiding tree-node checkboxes. Two read-only properties expose the parameter lines last
 * loaded and their count.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DForm : Form
    {
        #region 界面常量
        //信道信息、软件频点、软件数字频点界面在panels中的序号
        private const int Tree_ChannelInfo = 10;
        private const int Tree_UserDefPL = 11;
        private const int Tree_UserDefDPL = 12;
        //树节点的Name
        private const string CHInfo = "CHInfo";
        /// <summary>
        /// These equal the Name values the layout gives the 信道信息 and 基本设置 parent nodes, neither of
        /// which carries a Tag, unlike the page nodes.
        /// </summary>
        private const string BasicSet = "BasicSet";
        //服务信息的编辑密码
        private const string ServicePassWord = SetPasswordForm.ServicePassWord;
        //数字通讯录各列标题在A2D_LanValue_Array中的序号：联系人名字、呼叫类型、联系人号码
        private const int HomeKey_Index = 19;
        private const int SetKey1_Index = 20;
        private const int SetKey2_Index = 21;
        //接收/发射PL列表中自定义亚音的序号
        private const int A2D_CUSTOM_CTCSS_124 = 124;
        /// <summary>
        /// Indexes into comboBox_RxPL and comboBox_TxPL, where item n is labelled "n - ...", so
        /// index 124 is the first (自定义) entry; each pairs with the textBox_UDef box of the same
        /// number.
        /// </summary>
        private const int A2D_CUSTOM_CTCSS_125 = 125;
        private const int A2D_CUSTOM_CTCSS_126 = 126;
        private const int A2D_CUSTOM_CTCSS_127 = 127;
        private const int A2D_CUSTOM_CTCSS_129 = 129;
        //隐藏树节点复选框的消息
        private const int TVIS_STATEIMAGEMASK = 0xF000;
        /// <summary>
        /// TVM_SETITEM applies a TVITEM to the tree; with mask TVIS_STATEIMAGEMASK and state image
        /// index 0 in bits 12–15, the node draws no checkbox.
        /// </summary>
        private const int TVM_SETITEM = 0x113F;
        #endregion

        #region 界面变量
        Panel[] panels;                 //各界面的panel，序号即界面号
        /// <summary>
        /// In the layout, channel nodes carry Tags 0 to 15 and page nodes 201 to 211; zone and
        /// group nodes have no Tag.
        /// </summary>
        int tag = 0;                    //当前树节点的Tag
        int Bytelength = 0;             //默认参数文件的字节数
        int Rd_FileCheckSUM = 0;        //默认参数文件中记录的校验和
        string Alias_Temp = null;       //对讲机别名未超长时的内容
        string Rich_Temp = null;        //服务信息未超长时的内容
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread unless SynchronizingObject is
        /// set, so a handler that touches controls must marshal to the UI thread.
        /// </summary>
        System.Timers.Timer PromptClearTimer;
        #endregion

        #region 基本参数下拉框的序号
        /// <summary>
        /// Each enum's member order follows its combo's item list, so casting SelectedIndex gives
        /// the member; BatModeIndex has five members for comboBox_SBatModel's five items, and index
        /// 0 is off.
        /// </summary>
        enum BasicPara_CBoxSQLIndex { _0, _1, _2, _3, _4, _5, _6, _7, _8, _9 }
        enum BasicPara_CBoxBatModeIndex { _0, _1, _2, _3, _4 }
        enum BasicPara_CBoxBatDelayIndex { _0, _1, _2, _3, _4, _5, _6 }
        enum BasicPara_CBoxBklightIndex { _Off, _Auto }
        enum BasicPara_CBoxBkTimeIndex { _0, _1, _2, _3, _4, _5 }
        enum BasicPara_CBoxKBdIndex { _0, _1 }
        enum BasicPara_CBoxRbIndex { _0, _1, _2, _3 }
        enum BasicPara_CBoxReTimeIndex { _0, _1, _2, _3, _4, _5, _6, _7, _8, _9, _10 }
        enum BasicPara_CBoxLangIndex { _English, _Chinese }
        enum BasicPara_CBoxRecordIndex { _0, _1 }
        enum BasicPara_CBoxESCIndex { _0, _1 }
        enum BasicPara_CBoxInterferIndex { _Off, _On }
        enum BasicPara_CBoxOnDisIndex { _0, _1, _2 }
        enum BasicPara_CBoxTOTIndex { _Off, _On }
        enum BasicPara_CBoxTOTKeyIndex { _0, _1, _2, _3, _4, _5, _6 }
        enum BasicPara_CBoxTOTResetIndex { _Immediately, _1, _2, _3, _4, _5 }
        enum BasicPara_CBoxVOXIndex { _Off, _On }
        enum BasicPara_CBoxVOXSenIndex { _0, _1, _2, _3, _4, _5, _6, _7, _8, _9 }
        enum BasicPara_CBoxSelZoIndex { _Zone1, _Zone2, _AllZone }
        enum BasicPara_CBoxMRIndex { _Channel, _Zone }
        enum BasicPara_CBoxHomeChIndex { _PowerOn }
        enum BasicPara_CBoxPWRChIndex { _0 }
        enum BasicPara_CBoxPWRZoneIndex { _0 }
        enum BasicPara_CBoxWorkZoneIndex { _Zone1, _Zone2, _AllZone }
        #endregion

        //向树控件发送消息，用来隐藏节点的复选框
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref TVITEM lParam);

        /// <summary>
        /// The parameter lines A2D_Get_DefPara last filled; the first A2D_DataTotal_Ext hold data.
        /// </summary>
        public string[] A2D_GetPara_Ext
        {
            get { return A2D_GetPara; }
        }

        public int A2D_DataTotal_Ext
        {
            get { return DataTotal; }
        }
    }
}
