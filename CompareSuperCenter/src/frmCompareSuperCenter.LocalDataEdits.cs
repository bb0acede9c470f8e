/*
 * Edits the in-memory InputDataSource dataset, not a database: it removes BOM rows, adds project
 * tree nodes with sibling-unique names, and deletes a tree node together with its subtree and
 * their BOM rows. Rows are found with DataTable.Select filter expressions and gathered into a list
 * before being removed from T_BOM or T_Project_Tree.
 */
using System;
using DevComponents.DotNetBar;
using System.Collections.Generic;
using System.Data;
using Velnera.Common.DTO;

namespace CompareSuperCenter
{
    public partial class frmCompareSuperCenter : Office2007Form
    {
        /// <summary>
        /// Removes the T_BOM row whose F_BOM_ID equals Id and its direct children, meaning rows
        /// whose F_Parent_BOM_ID equals Id. Grandchildren are not removed.
        /// </summary>
        public void DeleteBom2(string Id)
        {
            List<DataRow> list = new List<DataRow>();
            DataRow[] drs = InputDataSource.Tables["T_BOM"].Select("F_Parent_BOM_ID='" + Id + "'");
            foreach (DataRow dr in drs)
            {
                list.Add(dr);
            }
            System.Data.DataRow[] drs2 = InputDataSource.Tables["T_BOM"].Select("F_BOM_ID='" + Id + "'");
            foreach (DataRow dr in drs2)
            {
                list.Add(dr);
            }
            foreach (DataRow dr in list)
            {
                InputDataSource.Tables["T_BOM"].Rows.Remove(dr);
            }
        }

        private void ProjectInfoUpdatePrice2(ProjectInfoDTO dto)
        {

        }

        private void ProjectTreeUpdatePrice2(ProjectTreeDTO dto)
        {

        }

        /// <summary>
        /// The return value is always 1.
        /// </summary>
        private int InsertProjectTree2(ProjectTreeDTO dto)
        {
            // A parent ID that matches the project ID, compared case-insensitively, is stored as
            // "". That makes the node a root, so GetSameName compares it against the other root
            // nodes.
            if (dto.F_ParentID.ToUpper() == this._F_Project_ID.ToUpper())
            {
                dto.F_ParentID = "";
            }
            dto.F_Name = GetSameName(dto.F_ParentID, dto.F_Name);
            DataRow dr = this.InputDataSource.Tables["T_Project_Tree"].NewRow();
            ProjectTreeDTO.DTO2DataRow(dto, dr);
            this.InputDataSource.Tables["T_Project_Tree"].Rows.Add(dr);
            return 1;
        }

        /// <summary>
        /// Appends "(n)" with the smallest n that makes F_Name unique among the siblings under
        /// F_ParentID. For example, with siblings "A" and "A(1)", "A" is taken, then "A(1)" is
        /// taken, and "A(2)" is returned.
        /// </summary>
        private string GetSameName(string F_ParentID, string F_Name)
        {
            string expression = "";
            string ret = F_Name;
            int i = 0;
            // Root nodes can store either a null or an empty parent, so both are matched.
            if (string.IsNullOrEmpty(F_ParentID))
            {
                expression = "F_ParentID is null or F_ParentID=''";
            }
            else
            {
                expression = "F_ParentID = '" + F_ParentID + "'";
            }
            DataRow[] drs = InputDataSource.Tables["T_Project_Tree"].Select(expression);
            if (drs == null || drs.Length == 0)
            {
                return ret;
            }
            bool isDo = true;
            while (true)
            {
                isDo = false;
                foreach (DataRow dr in drs)
                {
                    if (dr["F_Name"].ToString() == ret)
                    {
                        isDo = true;
                        break;
                    }
                }
                if (isDo == false)
                {
                    break;
                }
                else
                {
                    i++;
                    // The suffix is always built from the original F_Name, so names become "A(2)"
                    // rather than "A(1)(2)".
                    ret = F_Name + "(" + i.ToString() + ")";
                }
            }
            return ret;
        }

        /// <summary>
        /// Works depth-first. All descendants are deleted first, then this node's BOM rows, then
        /// the node's own row.
        /// </summary>
        private void DeleteProjectTree2(string F_ProjectTree_ID)
        {
            List<DataRow> list = new List<DataRow>();
            DataRow[] drs = InputDataSource.Tables["T_Project_Tree"].Select("F_ParentID='" + F_ProjectTree_ID + "'");
            foreach (DataRow dr in drs)
            {
                list.Add(dr);
            }
            foreach (DataRow dr in list)
            {
                DeleteProjectTree2(dr["F_ProjectTree_ID"].ToString());
            }

            list.Clear();
            System.Data.DataRow[] drsBOM = InputDataSource.Tables["T_BOM"].Select("F_ProjectTree_ID='" + F_ProjectTree_ID + "'");
            foreach (DataRow dr in drsBOM)
            {
                list.Add(dr);
            }
            foreach (DataRow dr in list)
            {
                InputDataSource.Tables["T_BOM"].Rows.Remove(dr);
            }

            list.Clear();
            DataRow[] drsTree = InputDataSource.Tables["T_Project_Tree"].Select("F_ProjectTree_ID='" + F_ProjectTree_ID + "'");
            foreach (DataRow dr in drsTree)
            {
                list.Add(dr);
            }
            foreach (DataRow dr in list)
            {
                InputDataSource.Tables["T_Project_Tree"].Rows.Remove(dr);
            }
        }

        /// <summary>
        /// Disposes the designer components container only when called from Dispose(), not from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
