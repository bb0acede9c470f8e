/*
 * Sorts AdvTree nodes by their text with spaces removed, using two comparers that weigh the node
 * text and the second cell in opposite order, and declares delegate signatures for handlers that
 * take a string, DTO or DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using Velnera.Common.DTO;
using log4net;

namespace CompareSuperCenter
{
	public partial class frmCompareSuperCenter : Office2007Form
	{
		/// <summary>
		/// Static, so every instance of the form shares this one logger.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(typeof(frmCompareSuperCenter));

		// Specify the sorting function.
		private class NodeCompare : IComparer
		{
			public int Compare(Object x, Object y)
			{
				// Removes every space before a culture-sensitive compare, so "A 1" and "A1" tie
				// and the second cell's text, also stripped, decides; a non-Node argument throws
				// on the cast, and tied nodes need at least two cells.
				if (((Node)x).Text.Replace(" ", "").CompareTo(((Node)y).Text.Replace(" ", "")) == 0)
					return (((Node)x).Cells[1].Text.Replace(" ", "").CompareTo(((Node)y).Cells[1].Text.Replace(" ", "")));
				else
					return (((Node)x).Text.Replace(" ", "").CompareTo(((Node)y).Text.Replace(" ", "")));
			}
		}
		private class NodeCompareForSuperWorks : IComparer
		{
			public int Compare(Object x, Object y)
			{
				// Uses the same rule with the keys swapped: the second cell's text decides first
				// and the node text only breaks ties, so every compared node needs two cells.
				if (((Node)x).Cells[1].Text.Replace(" ", "").CompareTo(((Node)y).Cells[1].Text.Replace(" ", "")) == 0)
					return (((Node)x).Text.Replace(" ", "").CompareTo(((Node)y).Text.Replace(" ", "")));
				else
					return (((Node)x).Cells[1].Text.Replace(" ", "").CompareTo(((Node)y).Cells[1].Text.Replace(" ", "")));
			}
		}
	}
}
namespace CompareSuperCenter
{
	public delegate void My_string_In_void_Out_EventHandler(string str);
}
namespace CompareSuperCenter
{
	public delegate void My_BomDTO_In_void_Out_EventHandler(BomDTO dto);
}
namespace CompareSuperCenter
{
	public delegate void My_DataSet_In_void_Out_EventHandler(DataSet ds);
}
namespace CompareSuperCenter
{
	public delegate void My_ProjectInfoDTO_In_void_Out_EventHandler(ProjectInfoDTO dto);
}
namespace CompareSuperCenter
{
	public delegate void My_ProjectTreeDTO_In_void_Out_EventHandler(ProjectTreeDTO dto);
}
namespace CompareSuperCenter
{
	/// <summary>
	/// Returns an int, unlike the void handlers above.
	/// </summary>
	public delegate int My_ProjectTreeDTO_In_int_Out_EventHandler(ProjectTreeDTO dto);
}
namespace CompareSuperCenter
{
	public delegate DataSet My_string_In_DataSet_Out_EventHandler(string Guid);
}
namespace CompareSuperCenter
{
	public delegate DataSet My_2string_In_DataSet_Out_EventHandler(string str1, string str2);
}
