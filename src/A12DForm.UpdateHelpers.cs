/*
 * Keeps the form's channel bookkeeping in step when one channel's frequency changes: a nonzero
 * frequency adds the channel and a zero frequency removes it. Program edits the available-channel
 * list of the ProgramKey it was given, and scan walks every ScanList it was given, so both change
 * objects passed in at construction rather than their own inherited fields. Channels arrive
 * zero-based as CHNO and are stored one-based as CHNO+1. The form part also declares a marshalling
 * struct and a button handler that passes a checkbox setting to the parent MainForm before asking
 * it to read record data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using static SyveTro.PublicClass;

namespace SyveTro
{
    public partial class A12DForm : System.Windows.Forms.Form
    {
        #region 键控扫描

        #region AB12D数据更新

        /// <summary>
        /// Wraps a ProgramKey instance; the override changes that instance's int_AvailChannel_NO,
        /// not the fields this object inherits.
        /// </summary>
        private class Program : ProgramKey//AB12D继承基类
        {
           public ProgramKey A12D_ProgramKey;//基类的实例

            public Program(ProgramKey f)//
            {
               A12D_ProgramKey = f;
            }

            /// <summary>
            /// FREQ goes through double.Parse, so text that is not a number throws before any list
            /// changes. Example: list [255,1,3], CHNO 1, nonzero FREQ: 2 is added giving
            /// [255,1,3,2], sorting gives [1,2,3,255], then 255 is taken out and put back at index
            /// 0, giving [255,1,2,3].
            /// </summary>
            public override void updata_programkey(int CHNO, string FREQ)//A12D更新接收键
            {
                double freq = double.Parse(FREQ);
                if(freq!=0)
                {
                    // A channel already listed is left alone, so repeated updates add no
                    // duplicates.
                    if(A12D_ProgramKey.int_AvailChannel_NO.Contains(CHNO+1)){}
                    else 
                    {
                       A12D_ProgramKey.int_AvailChannel_NO.Add(CHNO+1);      //在可用信道列表中加入该信道
                       A12D_ProgramKey.int_AvailChannel_NO.Sort();           //将可用信道列表中的信道升序排列
                       // Remove drops only the first 255, and Insert then puts one at the front
                       // whether or not one was there before.
                       A12D_ProgramKey.int_AvailChannel_NO.Remove(255);      //将信道列表中的无选择（255）移除
                       A12D_ProgramKey.int_AvailChannel_NO.Insert(0,255);    //将255元素插入信道列表，使其为第一位
                    }
                
                 }
                else if(freq==0)
                {
                   A12D_ProgramKey.int_AvailChannel_NO.Remove(CHNO+1);       //在可用信道列表中移除该信道  
                 }
             }
        }
        #endregion
        
        #region AB12D数据更新

        /// <summary>
        /// Holds a list of ScanList objects; the override updates each of them, not this object's
        /// own lists.
        /// </summary>
        private class scan : ScanList//AB12D继承基类
        {
           public List<ScanList> A12D_ScanList;
                    
            public scan(List<ScanList> s)
            {
               A12D_ScanList = s;
            }
           
            public override void updata_scanlist(int CHNO, string FREQ)  //A12D更新接收扫描表
            {
               double freq = double.Parse(FREQ);
               // A channel is added to a scan list only when it is in neither that list's
               // available nor its member list.
               if(freq!=0)    //添加某个信道到扫描表
               {
                   for(int i=0;i<A12D_ScanList.Count;i++)
                   {
                        if(A12D_ScanList[i].int_AvailableCH_List.Contains(CHNO+1)||A12D_ScanList[i].int_CHMember_List.Contains(CHNO+1))
                        {

                        }
                        else
                        {
                            //AB12D扫描表更新：在可用信道列表中加入该信道，并从小到大顺序排列
                            A12D_ScanList[i].int_AvailableCH_List.Add(CHNO+1);
                            // The available list is only sorted; unlike the specified list it gets
                            // no 255 moved to the front.
                            A12D_ScanList[i].int_AvailableCH_List.Sort(); 

                     
                            //AB12D扫描表更新：在选定成员列表中加入该信道，无选择（255）排在第一位
                            A12D_ScanList[i].int_SpecifiedCH_List.Add(CHNO+1);
                            A12D_ScanList[i].int_SpecifiedCH_List.Sort(); 
                            A12D_ScanList[i].int_SpecifiedCH_List.Remove(255);
                            A12D_ScanList[i].int_SpecifiedCH_List.Insert(0,255);
                        }
                  }         
               }
               else if(freq==0)    //从扫描表移除某个信道
               {
                   for(int i=0;i<A12D_ScanList.Count;i++)
                   {
                      // Removal runs only for scan lists holding the channel as available or as
                      // member; a channel found only in the priority or specified list stays
                      // there.
                      if(A12D_ScanList[i].int_AvailableCH_List.Contains(CHNO+1)||A12D_ScanList[i].int_CHMember_List.Contains(CHNO+1))
                      {
                        A12D_ScanList[i].int_AvailableCH_List.Remove(CHNO+1);   //从可用列表中移除该信道
                        A12D_ScanList[i].int_CHMember_List.Remove(CHNO+1);      //从成员列表中移除该信道
                        A12D_ScanList[i].int_PriorityCH_List.Remove(CHNO+1);    //从优先信道列表中移除该信道
                        A12D_ScanList[i].int_SpecifiedCH_List.Remove(CHNO+1);   //从选定成员表移除该信道
                       }
                    }         
               }
        }
    }
     
    #endregion 
    #endregion 


    #region 键控扫描结构体

     /// <summary>
     /// Sequential layout keeps the fields in declared order to match the Win32 tree-view TVITEM
     /// structure, and CharSet.Auto with LPTStr marshals lpszText as a native string pointer in the
     /// platform's character set.
     /// </summary>
     [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto)]
         private struct TVITEM 
        {
            public int mask; 
            public IntPtr hItem; 
            public int state; 
            public int stateMask;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpszText; 
            public int cchTextMax; 
            public int iImage; 
            public int iSelectedImage; 
            public int cChildren; 
            public IntPtr lParam; 
        }
   
    #endregion 

        /// <summary>
        /// The form must be an MDI child of a MainForm, since the cast otherwise gives null. The
        /// checkbox value is stored on the parent first so that READRECORDDATA sees it when it
        /// runs.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            MainForm fMain = this.MdiParent as MainForm;
            fMain.RemoveRECORDDataHead = this.checkBox1.Checked;
            fMain.READRECORDDATA();
        }
    }
}
