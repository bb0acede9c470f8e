/*
 * Hosts a docked control that asks for project data through events, and answers each request from
 * tables already loaded into submitDs ("T_Project_Tree", "T_BOM", "T_DEL_BOM"). Set submitDs,
 * F_Project_ID, F_Name and bSelected before the form loads, because the Load handler passes them
 * to the control's Init. The read handlers filter or copy rows into a fresh DataSet, so the
 * control never receives submitDs's own tables. UpdateBoms is the only write path: it stores
 * serialized BOM rows on matching tree rows and copies those rows into resultDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlTypes;
using Newtonsoft.Json;
using Velnera.Common.DTO;
namespace SuperCenterInteFace
{
    public class ToSuperCenterForm : Form
    {
        public String F_Project_ID;
        public String F_Name;
        /// <summary>
        /// Source data read by every event handler; UpdateBoms also changes its "T_Project_Tree"
        /// table.
        /// </summary>
        public DataSet submitDs;
        /// <summary>
        /// Collects the tree rows updated by UpdateBoms; its single table is created on the first
        /// update.
        /// </summary>
        public DataSet resultDs;
        public bool bSelected;
        private TaskImportControl.ScmToSuperCenterControl scmToSuperCenterControl1;
        private System.ComponentModel.Container components = null;
        public ToSuperCenterForm()
        {
            InitializeComponent();
            F_Project_ID = "";
            bSelected = false;
            submitDs = new DataSet();
            resultDs = new DataSet();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToSuperCenterForm));
            this.scmToSuperCenterControl1 = new TaskImportControl.ScmToSuperCenterControl();
            this.SuspendLayout();
            // 
            // scmToSuperCenterControl1
            // 
            this.scmToSuperCenterControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scmToSuperCenterControl1.Location = new System.Drawing.Point(0, 0);
            this.scmToSuperCenterControl1.Name = "scmToSuperCenterControl1";
            this.scmToSuperCenterControl1.Size = new System.Drawing.Size(767, 534);
            this.scmToSuperCenterControl1.TabIndex = 0;
            this.scmToSuperCenterControl1.GetDelBoms += new TaskImportControl.MyGetDataSetEventHandler(this.scmToSuperCenterControl1_GetDelBoms);
            this.scmToSuperCenterControl1.GetProjectTree += new TaskImportControl.MyGetDataSetEventHandler(this.scmToSuperCenterControl1_GetProjectTree);
            this.scmToSuperCenterControl1.GetBom += new TaskImportControl.MyGetDataSetEventHandler(this.scmToSuperCenterControl1_GetBom);
            this.scmToSuperCenterControl1.GetBoms += new TaskImportControl.MyGetDataSetEventHandler(this.scmToSuperCenterControl1_GetBoms);
            this.scmToSuperCenterControl1.Close += new System.EventHandler(this.scmToSuperCenterControl1_Close);
            this.scmToSuperCenterControl1.GetAllCabinetList += new TaskImportControl.MyGetDataSetEventHandler(this.scmToSuperCenterControl1_GetAllCabinetList);
            this.scmToSuperCenterControl1.UpdateBoms += new TaskImportControl.MySetDataSetEventHandler(this.scmToSuperCenterControl1_UpdateBoms);
            // 
            // ToSuperCenterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 534);
            this.Controls.Add(this.scmToSuperCenterControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ToSuperCenterForm";
            this.Text = "提交屏柜明细";
            this.Load += new System.EventHandler(this.ToSuperCenterForm_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Init receives the session values from staticData together with this form's fields, so
        /// those fields must be set before the form is shown.
        /// </summary>
        private void ToSuperCenterForm_Load(object sender, EventArgs e)
        {
            scmToSuperCenterControl1.Init(staticData.sEntUser,staticData.sUser, staticData.sPassword, 1, F_Project_ID,
                F_Name, staticData.sUrl, bSelected, true,Velnera.Utils.GlobalDefines.SoftwareSubmitFrom.GalsaVioSwitchCabinet,
                staticData.sDogId);
        }

        private void scmToSuperCenterControl1_Close(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Guid is ignored: every tree row except those with F_Style 100 is returned. Setting
        /// RowFilter on DefaultView changes the view shared through submitDs; each handler sets its
        /// own filter before calling ToTable.
        /// </summary>
        private DataSet scmToSuperCenterControl1_GetAllCabinetList(string Guid)
        {
            DataSet ds = new DataSet();
            if (submitDs.Tables.Contains("T_Project_Tree"))
            {
                DataTable dt = submitDs.Tables["T_Project_Tree"];
                DataView view = dt.DefaultView;
                view.RowFilter = "F_Style<>100";
                ds.Tables.Add(view.ToTable());
                return ds;
            }
            else
            {
                // An empty table with the expected name means the caller always finds a table at
                // index 0.
                ds.Tables.Add(new DataTable("T_Project_Tree"));
            }
            return ds;
        }

        private DataSet scmToSuperCenterControl1_GetBom(string Guid)
        {
            DataSet ds = new DataSet();
            if (submitDs.Tables.Contains("T_BOM"))
            {
                DataTable dt = submitDs.Tables["T_BOM"];
                DataView view = dt.DefaultView;
                // Returns only the top-level BOM rows (those with no parent BOM) of one tree node.
                view.RowFilter = "F_ProjectTree_ID='" + Guid + "' and F_Parent_BOM_ID is null";
                ds.Tables.Add(view.ToTable());
                return ds;
            }
            else
            {
                ds.Tables.Add(new DataTable("T_BOM"));
            }
            return ds;
        }

        private DataSet scmToSuperCenterControl1_GetBoms(string Guid)
        {
            DataSet ds = new DataSet();
            if (submitDs.Tables.Contains("T_BOM"))
            {
                DataTable dt = submitDs.Tables["T_BOM"];
                DataView view = dt.DefaultView;
                // Returns the direct child rows of the BOM item whose ID is Guid.
                view.RowFilter = "F_Parent_BOM_ID='" + Guid + "'";
                ds.Tables.Add(view.ToTable());
                return ds;
            }
            else
            {
                ds.Tables.Add(new DataTable("T_BOM"));
            }
            return ds;
        }

        /// <summary>
        /// Guid is ignored. If neither table exists, the returned DataSet has no tables, unlike the
        /// other handlers.
        /// </summary>
        private DataSet scmToSuperCenterControl1_GetDelBoms(string Guid)
        {
            DataSet ds = new DataSet();
            if (submitDs.Tables.Contains("T_DEL_BOM"))
            {
                DataTable dt = submitDs.Tables["T_DEL_BOM"];
                ds.Tables.Add(dt.Copy());
                return ds;
            }
            else if (submitDs.Tables.Contains("T_BOM"))
            {
                // Clone copies only the schema, so the caller gets an empty table shaped like
                // T_BOM.
                ds.Tables.Add(submitDs.Tables["T_BOM"].Clone());
            }
            return ds;
        }

        private DataSet scmToSuperCenterControl1_GetProjectTree(string Guid)
        {
            // The project ID maps to "", so asking for the project returns the root rows. A DBNull
            // parent also gives "" through ToString. For example, Guid "P1" equal to F_Project_ID
            // becomes "", and rows whose F_ParentID is DBNull or "" match.
            if (Guid == F_Project_ID)
            {
                Guid = "";
            }
            DataSet ds = new DataSet();
            if (submitDs.Tables.Contains("T_Project_Tree"))
            {
                DataTable dtSource = submitDs.Tables["T_Project_Tree"];
                DataTable dtResult = dtSource.Clone();
                for (int i = 0; i < dtSource.Rows.Count; i++)
                {
                    DataRow dr = dtSource.Rows[i];
                    
                    string sParentID = "";
                    if (dr["F_ParentID"] != null)
                    {
                        sParentID = dr["F_ParentID"].ToString();
                    }
                    if (sParentID == Guid)
                    {
                        // ImportRow copies the row into the schema-only clone and leaves the
                        // source table untouched.
                        dtResult.ImportRow(dr);
                    }
                }
                ds.Tables.Add(dtResult);
                return ds;
            }
            else
            {
                ds.Tables.Add(new DataTable("T_Project_Tree"));
                return ds;
            }
        }

        /// <summary>
        /// Requires submitDs to hold "T_Project_Tree". The column is added before the Clone so that
        /// resultDs's table also has F_BOM_XML.
        /// </summary>
        private void scmToSuperCenterControl1_UpdateBoms(List<string> GuidList, DataSet ds)
        {
            if (!submitDs.Tables["T_Project_Tree"].Columns.Contains("F_BOM_XML"))
            {
                submitDs.Tables["T_Project_Tree"].Columns.Add("F_BOM_XML",typeof(string));
            }
            if (resultDs.Tables.Count==0)
            {
                DataTable dtBak = submitDs.Tables["T_Project_Tree"].Clone();
                resultDs.Tables.Add(dtBak);
            }
            foreach (string F_ProjectTree_ID in GuidList)
            {
                DataRow[] rows = submitDs.Tables["T_Project_Tree"].Select("F_ProjectTree_ID='" + F_ProjectTree_ID + "'");
                // Tree IDs that match zero rows or more than one row are skipped.
                if (rows.Length != 1)
                {
                    continue;
                }
                // Only the first table of ds is read; its rows for this node are serialized to
                // XML.
                DataView view = ds.Tables[0].DefaultView;
                view.RowFilter = "F_ProjectTree_ID='"+F_ProjectTree_ID+"'";
                DataTable dtTemp = view.ToTable();
                string sXml = BomDTO.DataTable2Xml(dtTemp);
                DataRow drNew = rows[0];
                // The XML is written into submitDs itself, and ImportRow then puts a copy of the
                // row into resultDs.
                drNew["F_BOM_XML"] = sXml;
                resultDs.Tables["T_Project_Tree"].ImportRow(drNew);
            }
        }
    }
}
