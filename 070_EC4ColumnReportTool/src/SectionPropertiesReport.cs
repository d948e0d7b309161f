/*
 * Defines a printable report of cross-section properties. It has a page header with a title label
 * and one detail band of label pairs. Right-aligned captions at x=17 take their text from the
 * Header table, bold values at x=142 come from the Data table's y columns, and labels at x=308
 * show the matching z values. Labels without a binding show only their resource text. The
 * constructor builds the layout, SetBookmarks links the title into the host report's document map,
 * and a BeforePrint handler lets the title print only once per report instance.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Data;

#endregion

namespace EC4_Column.ReportTool
{
    /// <summary>
    ///   Summary description for SectionPropertiesReport.
    /// </summary>
    public class SectionPropertiesReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region Designer generated code

        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private XRLabel xrlblMainLabel;
        /// <summary>
        /// Dataset bound as the report's DataSource; it holds the Data, Header, Results1, Results2
        /// and TableHeaders tables.
        /// </summary>
        private DataSet sectionProperiesDataSet;
        /// <summary>
        /// Holds the numeric values shown in the detail band; a unique constraint on ID allows at
        /// most one row per ID.
        /// </summary>
        private DataTable Data;
        /// <summary>
        /// Holds the caption text for each value; its "Header" column feeds the page title label.
        /// </summary>
        private DataTable Header;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataTable TableHeaders;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        /// <summary>
        /// Results1 and Results2 each reference Data.ID through a foreign key with cascading update
        /// and delete, so changing or removing a Data row carries over to them; no label in this
        /// layout binds to either table.
        /// </summary>
        private DataTable Results1;
        private DataTable Results2;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private DataColumn dataColumn25;
        private DataColumn dataColumn26;
        private DataColumn dataColumn27;
        private DataColumn dataColumn29;
        private DataColumn dataColumn31;
        private DataColumn dataColumn33;
        private DataColumn dataColumn35;
        private DataColumn dataColumn37;
        private DataColumn dataColumn3;
        private DataColumn dataColumn18;
        private DataColumn dataColumn41;
        private DataColumn dataColumn42;
        private DataColumn dataColumn43;
        private DataColumn dataColumn44;
        private DataColumn dataColumn45;
        private DataColumn dataColumn46;
        private DataColumn dataColumn47;
        private DataColumn dataColumn48;
        private DataColumn dataColumn49;
        private DataColumn dataColumn50;
        private DataColumn dataColumn51;
        private DataColumn dataColumn52;
        private DataColumn dataColumn53;
        private DataColumn dataColumn54;
        private DataColumn dataColumn55;
        private DataColumn dataColumn56;
        private XRLabel xrLabel28;
        private XRLabel xrLabel27;
        private XRLabel xrLabel24;
        private XRLabel xrLabel10;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel2;
        private XRLabel xrLabel5;
        private XRLabel xrLabel12;
        private XRLabel xrLabel23;
        private XRLabel xrLabel1;
        private XRLabel xrLabel34;
        private XRLabel xrLabel6;
        private XRLabel xrLabel13;
        private XRLabel xrLabel11;
        private XRLabel xrLabel7;
        private XRLabel xrLabel29;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel xrLabel32;
        private XRLabel xrLabel33;
        private XRLabel xrLabel30;
        private XRLabel xrLabel31;
        private XRLabel xrLabel19;
        private XRLabel xrLabel22;
        private XRLabel xrLabel14;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private XRLabel xrLabel25;
        private XRLabel xrLabel26;
        private XRLabel xrLabel35;
        private XRLabel xrLabel36;
        private XRLabel xrLabel37;
        private XRLabel xrLabel38;
        private XRLabel xrLabel4345;
        private XRLabel xrLabel332;

        /// <summary>
        ///   Required designer variable.
        /// </summary>
        private readonly Container components = null;

        #endregion

        #region Constructor

        public SectionPropertiesReport()
        {
            // Creates every band, label and table, so it must run before SetBookmarks touches
            // xrlblMainLabel.
            InitializeComponent();
        }

        #endregion

        #region Bookmark

        public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
        {
            // The bookmark text comes from the ID_SECTION_PROPERTIES resource rather than from the
            // bound title text.
            xrlblMainLabel.Bookmark = rcManager.GetString("ID_SECTION_PROPERTIES");
            // Setting the parent nests this entry under the host report's sections control in the
            // document map.
            xrlblMainLabel.BookmarkParent = report.GetSectionsDataControl();
        }

        #endregion

        /// <summary>
        /// Counts the title label's BeforePrint calls on this instance and is never reset.
        /// </summary>
        private int curPage = 0;

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check keeps disposal from failing when no components container was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceManager(typeof (SectionPropertiesReport));
            Detail = new DetailBand();
            xrLabel4345 = new XRLabel();
            xrLabel332 = new XRLabel();
            xrLabel38 = new XRLabel();
            xrLabel37 = new XRLabel();
            xrLabel36 = new XRLabel();
            xrLabel35 = new XRLabel();
            xrLabel26 = new XRLabel();
            xrLabel25 = new XRLabel();
            xrLabel16 = new XRLabel();
            Data = new DataTable();
            dataColumn2 = new DataColumn();
            dataColumn3 = new DataColumn();
            dataColumn18 = new DataColumn();
            dataColumn41 = new DataColumn();
            dataColumn42 = new DataColumn();
            dataColumn43 = new DataColumn();
            dataColumn44 = new DataColumn();
            dataColumn45 = new DataColumn();
            dataColumn46 = new DataColumn();
            dataColumn47 = new DataColumn();
            dataColumn48 = new DataColumn();
            dataColumn49 = new DataColumn();
            dataColumn50 = new DataColumn();
            dataColumn51 = new DataColumn();
            dataColumn52 = new DataColumn();
            dataColumn53 = new DataColumn();
            dataColumn54 = new DataColumn();
            dataColumn55 = new DataColumn();
            dataColumn56 = new DataColumn();
            xrLabel15 = new XRLabel();
            Header = new DataTable();
            dataColumn1 = new DataColumn();
            dataColumn20 = new DataColumn();
            dataColumn21 = new DataColumn();
            dataColumn23 = new DataColumn();
            dataColumn24 = new DataColumn();
            dataColumn25 = new DataColumn();
            dataColumn26 = new DataColumn();
            dataColumn27 = new DataColumn();
            dataColumn29 = new DataColumn();
            dataColumn31 = new DataColumn();
            dataColumn33 = new DataColumn();
            dataColumn35 = new DataColumn();
            dataColumn37 = new DataColumn();
            xrLabel18 = new XRLabel();
            xrLabel17 = new XRLabel();
            xrLabel14 = new XRLabel();
            xrLabel22 = new XRLabel();
            xrLabel19 = new XRLabel();
            xrLabel31 = new XRLabel();
            xrLabel30 = new XRLabel();
            xrLabel33 = new XRLabel();
            xrLabel32 = new XRLabel();
            xrLabel21 = new XRLabel();
            xrLabel20 = new XRLabel();
            xrLabel29 = new XRLabel();
            xrLabel7 = new XRLabel();
            xrLabel11 = new XRLabel();
            xrLabel13 = new XRLabel();
            xrLabel6 = new XRLabel();
            xrLabel34 = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLabel23 = new XRLabel();
            xrLabel12 = new XRLabel();
            xrLabel5 = new XRLabel();
            xrLabel2 = new XRLabel();
            xrLabel9 = new XRLabel();
            xrLabel8 = new XRLabel();
            xrLabel10 = new XRLabel();
            xrLabel24 = new XRLabel();
            xrLabel27 = new XRLabel();
            xrLabel28 = new XRLabel();
            PageHeader = new PageHeaderBand();
            xrlblMainLabel = new XRLabel();
            sectionProperiesDataSet = new DataSet();
            Results1 = new DataTable();
            dataColumn4 = new DataColumn();
            dataColumn5 = new DataColumn();
            dataColumn6 = new DataColumn();
            dataColumn7 = new DataColumn();
            dataColumn8 = new DataColumn();
            Results2 = new DataTable();
            dataColumn9 = new DataColumn();
            dataColumn10 = new DataColumn();
            dataColumn11 = new DataColumn();
            dataColumn12 = new DataColumn();
            dataColumn13 = new DataColumn();
            TableHeaders = new DataTable();
            dataColumn14 = new DataColumn();
            dataColumn15 = new DataColumn();
            dataColumn16 = new DataColumn();
            dataColumn17 = new DataColumn();
            ((ISupportInitialize) (Data)).BeginInit();
            ((ISupportInitialize) (Header)).BeginInit();
            ((ISupportInitialize) (sectionProperiesDataSet)).BeginInit();
            ((ISupportInitialize) (Results1)).BeginInit();
            ((ISupportInitialize) (Results2)).BeginInit();
            ((ISupportInitialize) (TableHeaders)).BeginInit();
            ((ISupportInitialize) (this)).BeginInit();
            //
            // Detail
            //
            Detail.Controls.AddRange(new XRControl[]
                                         {
                                             xrLabel4345, xrLabel332, xrLabel38, xrLabel37, xrLabel36, xrLabel35,
                                             xrLabel26, xrLabel25, xrLabel16, xrLabel15, xrLabel18, xrLabel17,
                                             xrLabel14, xrLabel22, xrLabel19, xrLabel31, xrLabel30, xrLabel33,
                                             xrLabel32, xrLabel21, xrLabel20, xrLabel29, xrLabel7, xrLabel11,
                                             xrLabel13, xrLabel6, xrLabel34, xrLabel1, xrLabel23, xrLabel12,
                                             xrLabel5, xrLabel2, xrLabel9, xrLabel8, xrLabel10, xrLabel24, xrLabel27,
                                             xrLabel28
                                         });
            
            Detail.Height = 400;
            Detail.Name = "Detail";
            //
            // xrLabel4345
            //
            xrLabel4345.BorderColor = Color.Transparent;
            xrLabel4345.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                        (((Byte) (161))));
            xrLabel4345.Location = new Point(308, 42);
            xrLabel4345.Name = "xrLabel4345";
            xrLabel4345.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4345.ParentStyleUsing.UseBorderColor = false;
            xrLabel4345.ParentStyleUsing.UseFont = false;
            xrLabel4345.Size = new Size(159, 25);
            xrLabel4345.Text = resources.GetString("xrLabel4345.Text");
            xrLabel4345.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel332
            //
            xrLabel332.BorderColor = Color.Transparent;
            xrLabel332.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel332.Location = new Point(308, 8);
            xrLabel332.Name = "xrLabel332";
            xrLabel332.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel332.ParentStyleUsing.UseBorderColor = false;
            xrLabel332.ParentStyleUsing.UseFont = false;
            xrLabel332.Size = new Size(159, 25);
            xrLabel332.Text = resources.GetString("xrLabel332.Text");
            xrLabel332.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel38
            //
            xrLabel38.BorderColor = Color.Transparent;
            xrLabel38.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel38.Location = new Point(475, 275);
            xrLabel38.Name = "xrLabel38";
            xrLabel38.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel38.ParentStyleUsing.UseBorderColor = false;
            xrLabel38.ParentStyleUsing.UseFont = false;
            xrLabel38.Size = new Size(109, 25);
            xrLabel38.Text = resources.GetString("xrLabel38.Text");
            xrLabel38.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel37
            //
            xrLabel37.BorderColor = Color.Transparent;
            xrLabel37.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel37.Location = new Point(475, 242);
            xrLabel37.Multiline = true;
            xrLabel37.Name = "xrLabel37";
            xrLabel37.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel37.ParentStyleUsing.UseBorderColor = false;
            xrLabel37.ParentStyleUsing.UseFont = false;
            xrLabel37.Size = new Size(108, 25);
            xrLabel37.Text = resources.GetString("xrLabel37.Text");
            xrLabel37.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel36
            //
            xrLabel36.BorderColor = Color.Transparent;
            xrLabel36.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel36.Location = new Point(308, 175);
            xrLabel36.Name = "xrLabel36";
            xrLabel36.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel36.ParentStyleUsing.UseBorderColor = false;
            xrLabel36.ParentStyleUsing.UseFont = false;
            xrLabel36.Size = new Size(159, 25);
            xrLabel36.Text = resources.GetString("xrLabel36.Text");
            xrLabel36.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel35
            //
            xrLabel35.BorderColor = Color.Transparent;
            xrLabel35.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel35.Location = new Point(308, 142);
            xrLabel35.Name = "xrLabel35";
            xrLabel35.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel35.ParentStyleUsing.UseBorderColor = false;
            xrLabel35.ParentStyleUsing.UseFont = false;
            xrLabel35.Size = new Size(159, 25);
            xrLabel35.Text = resources.GetString("xrLabel35.Text");
            xrLabel35.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel26
            //
            xrLabel26.BorderColor = Color.Transparent;
            xrLabel26.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel26.Location = new Point(308, 108);
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel26.ParentStyleUsing.UseBorderColor = false;
            xrLabel26.ParentStyleUsing.UseFont = false;
            xrLabel26.Size = new Size(159, 25);
            xrLabel26.Text = resources.GetString("xrLabel26.Text");
            xrLabel26.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel25
            //
            xrLabel25.BorderColor = Color.Transparent;
            xrLabel25.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel25.Location = new Point(308, 75);
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel25.ParentStyleUsing.UseBorderColor = false;
            xrLabel25.ParentStyleUsing.UseFont = false;
            xrLabel25.Size = new Size(159, 25);
            xrLabel25.Text = resources.GetString("xrLabel25.Text");
            xrLabel25.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel16
            //
            xrLabel16.BorderColor = Color.Transparent;
            xrLabel16.DataBindings.AddRange(new XRBinding[]
                                                {new XRBinding("Text", Data, "k_y", "")});
            xrLabel16.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel16.Location = new Point(142, 208);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel16.ParentStyleUsing.UseBorderColor = false;
            xrLabel16.ParentStyleUsing.UseFont = false;
            xrLabel16.Size = new Size(158, 25);
            xrLabel16.Text = resources.GetString("xrLabel16.Text");
            xrLabel16.TextAlignment = TextAlignment.MiddleLeft;
            //
            // Data
            //
            Data.Columns.AddRange(new DataColumn[]
                                      {
                                          dataColumn2, dataColumn3, dataColumn18, dataColumn41, dataColumn42,
                                          dataColumn43, dataColumn44, dataColumn45, dataColumn46, dataColumn47,
                                          dataColumn48, dataColumn49, dataColumn50, dataColumn51, dataColumn52,
                                          dataColumn53, dataColumn54, dataColumn55, dataColumn56
                                      });
            Data.Constraints.AddRange(new Constraint[]
                                          {
                                              new UniqueConstraint("Constraint1", new[]
                                                                                      {
                                                                                          "ID"
                                                                                      }, false)
                                          });
            Data.TableName = "Data";
            //
            // dataColumn2
            //
            dataColumn2.ColumnName = "ID";
            dataColumn2.DataType = typeof (Int32);
            //
            // dataColumn3
            //
            dataColumn3.ColumnName = "d_w";
            //
            // dataColumn18
            //
            dataColumn18.ColumnName = "d_f";
            //
            // dataColumn41
            //
            dataColumn41.ColumnName = "N_pl_Rk";
            //
            // dataColumn42
            //
            dataColumn42.ColumnName = "A_e";
            //
            // dataColumn43
            //
            dataColumn43.ColumnName = "E_c_eff";
            //
            // dataColumn44
            //
            dataColumn44.ColumnName = "L";
            //
            // dataColumn45
            //
            dataColumn45.ColumnName = "k_y";
            //
            // dataColumn46
            //
            dataColumn46.ColumnName = "k_z";
            //
            // dataColumn47
            //
            dataColumn47.ColumnName = "EI_eff_y";
            //
            // dataColumn48
            //
            dataColumn48.ColumnName = "EI_eff_z";
            //
            // dataColumn49
            //
            dataColumn49.ColumnName = "N_cr_y";
            //
            // dataColumn50
            //
            dataColumn50.ColumnName = "N_cr_z";
            //
            // dataColumn51
            //
            dataColumn51.ColumnName = "lambda_y";
            //
            // dataColumn52
            //
            dataColumn52.ColumnName = "lambda_z";
            //
            // dataColumn53
            //
            dataColumn53.ColumnName = "fi_y";
            //
            // dataColumn54
            //
            dataColumn54.ColumnName = "fi_z";
            //
            // dataColumn55
            //
            dataColumn55.ColumnName = "X_y";
            //
            // dataColumn56
            //
            dataColumn56.ColumnName = "X_z";
            //
            // xrLabel15
            //
            xrLabel15.BorderColor = Color.Transparent;
            xrLabel15.DataBindings.AddRange(new XRBinding[]
                                                {new XRBinding("Text", Header, "k_y", "")});
            xrLabel15.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel15.Location = new Point(17, 208);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel15.ParentStyleUsing.UseBorderColor = false;
            xrLabel15.ParentStyleUsing.UseFont = false;
            xrLabel15.Size = new Size(117, 25);
            xrLabel15.Text = resources.GetString("xrLabel15.Text");
            xrLabel15.TextAlignment = TextAlignment.MiddleRight;
            //
            // Header
            //
            Header.Columns.AddRange(new DataColumn[]
                                        {
                                            dataColumn1, dataColumn20, dataColumn21, dataColumn23, dataColumn24,
                                            dataColumn25, dataColumn26, dataColumn27, dataColumn29, dataColumn31,
                                            dataColumn33, dataColumn35, dataColumn37
                                        });
            Header.TableName = "Header";
            //
            // dataColumn1
            //
            dataColumn1.ColumnName = "Header";
            //
            // dataColumn20
            //
            dataColumn20.ColumnName = "d_w";
            //
            // dataColumn21
            //
            dataColumn21.ColumnName = "d_f";
            //
            // dataColumn23
            //
            dataColumn23.ColumnName = "N_pl_Rk";
            //
            // dataColumn24
            //
            dataColumn24.ColumnName = "A_e";
            //
            // dataColumn25
            //
            dataColumn25.ColumnName = "E_c_eff";
            //
            // dataColumn26
            //
            dataColumn26.ColumnName = "L";
            //
            // dataColumn27
            //
            dataColumn27.ColumnName = "k_y";
            //
            // dataColumn29
            //
            dataColumn29.ColumnName = "El_eff_y";
            //
            // dataColumn31
            //
            dataColumn31.ColumnName = "N_cr_y";
            //
            // dataColumn33
            //
            dataColumn33.ColumnName = "lambda_y";
            //
            // dataColumn35
            //
            dataColumn35.ColumnName = "fi_y";
            //
            // dataColumn37
            //
            dataColumn37.ColumnName = "X_y";
            //
            // xrLabel18
            //
            xrLabel18.BorderColor = Color.Transparent;
            xrLabel18.DataBindings.AddRange(new XRBinding[]
                                                {
                                                    new XRBinding("Text", Data, "N_cr_y",
                                                                  "")
                                                });
            xrLabel18.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel18.Location = new Point(142, 275);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.ParentStyleUsing.UseBorderColor = false;
            xrLabel18.ParentStyleUsing.UseFont = false;
            xrLabel18.Size = new Size(158, 25);
            xrLabel18.Text = resources.GetString("xrLabel18.Text");
            xrLabel18.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel17
            //
            xrLabel17.BorderColor = Color.Transparent;
            xrLabel17.DataBindings.AddRange(new XRBinding[]
                                                {new XRBinding("Text", Header, "L", "")});
            xrLabel17.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel17.Location = new Point(17, 175);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel17.ParentStyleUsing.UseBorderColor = false;
            xrLabel17.ParentStyleUsing.UseFont = false;
            xrLabel17.Size = new Size(117, 25);
            xrLabel17.Text = resources.GetString("xrLabel17.Text");
            xrLabel17.TextAlignment = TextAlignment.MiddleRight;
            //
            // xrLabel14
            //
            xrLabel14.BorderColor = Color.Transparent;
            xrLabel14.DataBindings.AddRange(new XRBinding[]
                                                {new XRBinding("Text", Header, "fi_y", "")});
            xrLabel14.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel14.Location = new Point(17, 342);
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel14.ParentStyleUsing.UseBorderColor = false;
            xrLabel14.ParentStyleUsing.UseFont = false;
            xrLabel14.Size = new Size(117, 25);
            xrLabel14.Text = resources.GetString("xrLabel14.Text");
            xrLabel14.TextAlignment = TextAlignment.MiddleRight;
            //
            // xrLabel22
            //
            xrLabel22.BorderColor = Color.Transparent;
            xrLabel22.DataBindings.AddRange(new XRBinding[]
                                                {
                                                    new XRBinding("Text", Data, "EI_eff_y",
                                                                  "")
                                                });
            xrLabel22.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel22.Location = new Point(142, 242);
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel22.ParentStyleUsing.UseBorderColor = false;
            xrLabel22.ParentStyleUsing.UseFont = false;
            xrLabel22.Size = new Size(158, 25);
            xrLabel22.Text = resources.GetString("xrLabel22.Text");
            xrLabel22.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel19
            //
            xrLabel19.BorderColor = Color.Transparent;
            xrLabel19.DataBindings.AddRange(new XRBinding[]
                                                {
                                                    new XRBinding("Text", Header, "lambda_y",
                                                                  "")
                                                });
            xrLabel19.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel19.Location = new Point(17, 308);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.ParentStyleUsing.UseBorderColor = false;
            xrLabel19.ParentStyleUsing.UseFont = false;
            xrLabel19.Size = new Size(117, 25);
            xrLabel19.Text = resources.GetString("xrLabel19.Text");
            xrLabel19.TextAlignment = TextAlignment.MiddleRight;
            //
            // xrLabel31
            //
            xrLabel31.BorderColor = Color.Transparent;
            xrLabel31.DataBindings.AddRange(new XRBinding[]
                                                {new XRBinding("Text", Data, "k_z", "")});
            xrLabel31.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel31.Location = new Point(308, 208);
            xrLabel31.Name = "xrLabel31";
            xrLabel31.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel31.ParentStyleUsing.UseBorderColor = false;
            xrLabel31.ParentStyleUsing.UseFont = false;
            xrLabel31.Size = new Size(159, 25);
            xrLabel31.Text = resources.GetString("xrLabel31.Text");
            xrLabel31.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel30
            //
            xrLabel30.BorderColor = Color.Transparent;
            xrLabel30.DataBindings.AddRange(new XRBinding[]
                                                {new XRBinding("Text", Data, "fi_z", "")});
            xrLabel30.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel30.Location = new Point(308, 342);
            xrLabel30.Name = "xrLabel30";
            xrLabel30.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel30.ParentStyleUsing.UseBorderColor = false;
            xrLabel30.ParentStyleUsing.UseFont = false;
            xrLabel30.Size = new Size(159, 25);
            xrLabel30.Text = resources.GetString("xrLabel30.Text");
            xrLabel30.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel33
            //
            xrLabel33.BorderColor = Color.Transparent;
            xrLabel33.DataBindings.AddRange(new XRBinding[]
                                                {new XRBinding("Text", Data, "X_z", "")});
            xrLabel33.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel33.Location = new Point(308, 375);
            xrLabel33.Name = "xrLabel33";
            xrLabel33.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel33.ParentStyleUsing.UseBorderColor = false;
            xrLabel33.ParentStyleUsing.UseFont = false;
            xrLabel33.Size = new Size(159, 25);
            xrLabel33.Text = resources.GetString("xrLabel33.Text");
            xrLabel33.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel32
            //
            xrLabel32.BorderColor = Color.Transparent;
            xrLabel32.DataBindings.AddRange(new XRBinding[]
                                                {
                                                    new XRBinding("Text", Data, "lambda_z",
                                                                  "")
                                                });
            xrLabel32.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel32.Location = new Point(308, 308);
            xrLabel32.Name = "xrLabel32";
            xrLabel32.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel32.ParentStyleUsing.UseBorderColor = false;
            xrLabel32.ParentStyleUsing.UseFont = false;
            xrLabel32.Size = new Size(159, 25);
            xrLabel32.Text = resources.GetString("xrLabel32.Text");
            xrLabel32.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel21
            //
            xrLabel21.BorderColor = Color.Transparent;
            xrLabel21.DataBindings.AddRange(new XRBinding[]
                                                {
                                                    new XRBinding("Text", Header, "El_eff_y",
                                                                  "")
                                                });
            xrLabel21.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel21.Location = new Point(17, 242);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel21.ParentStyleUsing.UseBorderColor = false;
            xrLabel21.ParentStyleUsing.UseFont = false;
            xrLabel21.Size = new Size(117, 25);
            xrLabel21.Text = resources.GetString("xrLabel21.Text");
            xrLabel21.TextAlignment = TextAlignment.MiddleRight;
            //
            // xrLabel20
            //
            xrLabel20.BorderColor = Color.Transparent;
            xrLabel20.DataBindings.AddRange(new XRBinding[]
                                                {new XRBinding("Text", Data, "L", "")});
            xrLabel20.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel20.Location = new Point(142, 175);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel20.ParentStyleUsing.UseBorderColor = false;
            xrLabel20.ParentStyleUsing.UseFont = false;
            xrLabel20.Size = new Size(158, 25);
            xrLabel20.Text = resources.GetString("xrLabel20.Text");
            xrLabel20.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel29
            //
            xrLabel29.BorderColor = Color.Transparent;
            xrLabel29.DataBindings.AddRange(new XRBinding[]
                                                {
                                                    new XRBinding("Text", Data, "EI_eff_z",
                                                                  "")
                                                });
            xrLabel29.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel29.Location = new Point(308, 242);
            xrLabel29.Name = "xrLabel29";
            xrLabel29.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel29.ParentStyleUsing.UseBorderColor = false;
            xrLabel29.ParentStyleUsing.UseFont = false;
            xrLabel29.Size = new Size(159, 25);
            xrLabel29.Text = resources.GetString("xrLabel29.Text");
            xrLabel29.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel7
            //
            xrLabel7.BorderColor = Color.Transparent;
            xrLabel7.DataBindings.AddRange(new XRBinding[]
                                               {new XRBinding("Text", Header, "N_pl_Rk", "")});
            xrLabel7.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                      (((Byte) (161))));
            xrLabel7.Location = new Point(17, 75);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.ParentStyleUsing.UseBorderColor = false;
            xrLabel7.ParentStyleUsing.UseFont = false;
            xrLabel7.Size = new Size(117, 25);
            xrLabel7.Text = resources.GetString("xrLabel7.Text");
            xrLabel7.TextAlignment = TextAlignment.MiddleRight;
            //
            // xrLabel11
            //
            xrLabel11.BorderColor = Color.Transparent;
            xrLabel11.DataBindings.AddRange(new XRBinding[]
                                                {
                                                    new XRBinding("Text", Header, "E_c_eff",
                                                                  "")
                                                });
            xrLabel11.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel11.Location = new Point(17, 142);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.ParentStyleUsing.UseBorderColor = false;
            xrLabel11.ParentStyleUsing.UseFont = false;
            xrLabel11.Size = new Size(117, 25);
            xrLabel11.Text = resources.GetString("xrLabel11.Text");
            xrLabel11.TextAlignment = TextAlignment.MiddleRight;
            //
            // xrLabel13
            //
            xrLabel13.BorderColor = Color.Transparent;
            xrLabel13.DataBindings.AddRange(new XRBinding[]
                                                {new XRBinding("Text", Data, "fi_y", "")});
            xrLabel13.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel13.Location = new Point(142, 342);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.ParentStyleUsing.UseBorderColor = false;
            xrLabel13.ParentStyleUsing.UseFont = false;
            xrLabel13.Size = new Size(158, 25);
            xrLabel13.Text = resources.GetString("xrLabel13.Text");
            xrLabel13.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel6
            //
            xrLabel6.BorderColor = Color.Transparent;
            xrLabel6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", Header, "d_w", "") });
            xrLabel6.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                      (((Byte) (161))));
            xrLabel6.Location = new Point(17, 8);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.ParentStyleUsing.UseBorderColor = false;
            xrLabel6.ParentStyleUsing.UseFont = false;
            xrLabel6.Size = new Size(117, 25);
            xrLabel6.Text = resources.GetString("xrLabel6.Text");
            xrLabel6.TextAlignment = TextAlignment.MiddleRight;
            //
            // xrLabel34
            //
            xrLabel34.BorderColor = Color.Transparent;
            xrLabel34.DataBindings.AddRange(new XRBinding[]
                                                {
                                                    new XRBinding("Text", Data, "N_cr_z", "")
                                                });
            xrLabel34.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel34.Location = new Point(308, 275);
            xrLabel34.Name = "xrLabel34";
            xrLabel34.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel34.ParentStyleUsing.UseBorderColor = false;
            xrLabel34.ParentStyleUsing.UseFont = false;
            xrLabel34.Size = new Size(159, 25);
            xrLabel34.Text = resources.GetString("xrLabel34.Text");
            xrLabel34.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel1
            //
            xrLabel1.BorderColor = Color.Transparent;
            xrLabel1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", Header, "d_f", "") });
            xrLabel1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                      (((Byte) (161))));
            xrLabel1.Location = new Point(17, 42);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.ParentStyleUsing.UseBorderColor = false;
            xrLabel1.ParentStyleUsing.UseFont = false;
            xrLabel1.Size = new Size(117, 25);
            xrLabel1.Text = resources.GetString("xrLabel1.Text");
            xrLabel1.TextAlignment = TextAlignment.MiddleRight;
            //
            // xrLabel23
            //
            xrLabel23.BorderColor = Color.Transparent;
            xrLabel23.DataBindings.AddRange(new XRBinding[]
                                                {
                                                    new XRBinding("Text", Header, "N_cr_y", "")
                                                });
            xrLabel23.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel23.Location = new Point(17, 275);
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel23.ParentStyleUsing.UseBorderColor = false;
            xrLabel23.ParentStyleUsing.UseFont = false;
            xrLabel23.Size = new Size(117, 25);
            xrLabel23.Text = resources.GetString("xrLabel23.Text");
            xrLabel23.TextAlignment = TextAlignment.MiddleRight;
            //
            // xrLabel12
            //
            xrLabel12.BorderColor = Color.Transparent;
            xrLabel12.DataBindings.AddRange(new XRBinding[]
                                                {
                                                    new XRBinding("Text", Data, "E_c_eff", "")
                                                });
            xrLabel12.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel12.Location = new Point(142, 142);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.ParentStyleUsing.UseBorderColor = false;
            xrLabel12.ParentStyleUsing.UseFont = false;
            xrLabel12.Size = new Size(158, 25);
            xrLabel12.Text = resources.GetString("xrLabel12.Text");
            xrLabel12.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel5
            //
            xrLabel5.BorderColor = Color.Transparent;
            xrLabel5.DataBindings.AddRange(new XRBinding[]
                                               {new XRBinding("Text", Data, "d_w", "")});
            xrLabel5.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
                                      (((Byte) (161))));
            xrLabel5.Location = new Point(142, 8);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.ParentStyleUsing.UseBorderColor = false;
            xrLabel5.ParentStyleUsing.UseFont = false;
            xrLabel5.Size = new Size(158, 25);
            xrLabel5.Text = resources.GetString("xrLabel5.Text");
            xrLabel5.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel2
            //
            xrLabel2.BorderColor = Color.Transparent;
            xrLabel2.DataBindings.AddRange(new XRBinding[]
                                               {new XRBinding("Text", Data, "d_f", "")});
            xrLabel2.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
                                      (((Byte) (161))));
            xrLabel2.Location = new Point(142, 42);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.ParentStyleUsing.UseBorderColor = false;
            xrLabel2.ParentStyleUsing.UseFont = false;
            xrLabel2.Size = new Size(158, 25);
            xrLabel2.Text = resources.GetString("xrLabel2.Text");
            xrLabel2.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel9
            //
            xrLabel9.BorderColor = Color.Transparent;
            xrLabel9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", Header, "A_e", "") });
            xrLabel9.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                      (((Byte) (161))));
            xrLabel9.Location = new Point(17, 108);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.ParentStyleUsing.UseBorderColor = false;
            xrLabel9.ParentStyleUsing.UseFont = false;
            xrLabel9.Size = new Size(117, 25);
            xrLabel9.Text = resources.GetString("xrLabel9.Text");
            xrLabel9.TextAlignment = TextAlignment.MiddleRight;
            //
            // xrLabel8
            //
            xrLabel8.BorderColor = Color.Transparent;
            xrLabel8.DataBindings.AddRange(new XRBinding[]
                                               {
                                                   new XRBinding("Text", Data, "N_pl_Rk", "")
                                               });
            xrLabel8.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
                                      (((Byte) (161))));
            xrLabel8.Location = new Point(142, 75);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.ParentStyleUsing.UseBorderColor = false;
            xrLabel8.ParentStyleUsing.UseFont = false;
            xrLabel8.Size = new Size(158, 25);
            xrLabel8.Text = resources.GetString("xrLabel8.Text");
            xrLabel8.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel10
            //
            xrLabel10.BorderColor = Color.Transparent;
            xrLabel10.DataBindings.AddRange(new XRBinding[]
                                                {new XRBinding("Text", Data, "A_e", "")});
            xrLabel10.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel10.Location = new Point(142, 108);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.ParentStyleUsing.UseBorderColor = false;
            xrLabel10.ParentStyleUsing.UseFont = false;
            xrLabel10.Size = new Size(158, 25);
            xrLabel10.Text = resources.GetString("xrLabel10.Text");
            xrLabel10.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel24
            //
            xrLabel24.BorderColor = Color.Transparent;
            xrLabel24.DataBindings.AddRange(new XRBinding[]
                                                {
                                                    new XRBinding("Text", Data, "lambda_y",
                                                                  "")
                                                });
            xrLabel24.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
                                       (((Byte) (161))));
            xrLabel24.Location = new Point(142, 308);
            xrLabel24.Name = "xrLabel24";
            xrLabel24.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel24.ParentStyleUsing.UseBorderColor = false;
            xrLabel24.ParentStyleUsing.UseFont = false;
            xrLabel24.Size = new Size(158, 25);
            xrLabel24.Text = resources.GetString("xrLabel24.Text");
            xrLabel24.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel27
            //
            xrLabel27.BorderColor = Color.Transparent;
            xrLabel27.DataBindings.AddRange(new XRBinding[]
                                                {new XRBinding("Text", Header, "X_y", "")});
            xrLabel27.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                       ((Byte) (161)));
            xrLabel27.Location = new Point(17, 375);
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel27.ParentStyleUsing.UseBorderColor = false;
            xrLabel27.ParentStyleUsing.UseFont = false;
            xrLabel27.Size = new Size(117, 25);
            xrLabel27.Text = resources.GetString("xrLabel27.Text");
            xrLabel27.TextAlignment = TextAlignment.MiddleRight;

            //
            // xrLabel28
            //
            xrLabel28.BorderColor = Color.Transparent;
            xrLabel28.DataBindings.AddRange(new XRBinding[]
                                                {new XRBinding("Text", Data, "X_y", "")});
            xrLabel28.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
                                       (((Byte)(161))));
            xrLabel28.Location = new Point(142, 375);
            xrLabel28.Name = "xrLabel28";
            xrLabel28.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel28.ParentStyleUsing.UseBorderColor = false;
            xrLabel28.ParentStyleUsing.UseFont = false;
            xrLabel28.Size = new Size(158, 25);
            xrLabel28.Text = resources.GetString("xrLabel28.Text");
            xrLabel28.TextAlignment = TextAlignment.MiddleLeft;
            //
            // PageHeader
            //
            PageHeader.Controls.AddRange(new XRControl[] { xrlblMainLabel });
            PageHeader.Height = 30;
            PageHeader.Name = "PageHeader";
            //
            // xrlblMainLabel
            //
            xrlblMainLabel.DataBindings.AddRange(new XRBinding[]
                                                     {
                                                         new XRBinding("Text", Header, "Header",
                                                                       "")
                                                     });
            xrlblMainLabel.Font = new Font("Tahoma", 12.75F, FontStyle.Bold, GraphicsUnit.Point,
                                            (((Byte) (161))));
            xrlblMainLabel.Location = new Point(17, 0);
            xrlblMainLabel.Name = "xrlblMainLabel";
            xrlblMainLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrlblMainLabel.ParentStyleUsing.UseBackColor = false;
            xrlblMainLabel.ParentStyleUsing.UseBorders = false;
            xrlblMainLabel.ParentStyleUsing.UseFont = false;
            xrlblMainLabel.Size = new Size(592, 25);
            xrlblMainLabel.Text = resources.GetString("xrlblMainLabel.Text");
            xrlblMainLabel.TextAlignment = TextAlignment.MiddleLeft;
            xrlblMainLabel.BeforePrint += xrlblMainLabel_BeforePrint;
            //
            // sectionProperiesDataSet
            //
            sectionProperiesDataSet.DataSetName = "sectionProperiesDataSet";
            sectionProperiesDataSet.Locale = new System.Globalization.CultureInfo("el-GR");
            sectionProperiesDataSet.Relations.AddRange(new DataRelation[]
                                                           {
                                                               new DataRelation("Data1Relation", "Data",
                                                                                "Results1", new[]
                                                                                                {
                                                                                    "ID"
                                                                                }, new[]
                                                                                       {
                                                                                           "ID"
                                                                                       }, false),
                                                               new DataRelation("Data2Relation", "Data",
                                                                                "Results2", new[]
                                                                                                {
                                                                                                    "ID"
                                                                                                }, new[]
                                                                                                       {
                                                                                                           "ID"
                                                                                                       }, false)
                                                           });
            sectionProperiesDataSet.Tables.AddRange(new DataTable[]
                                                        {Data, Header, Results1, Results2, TableHeaders});
            //
            // Results1
            //
            Results1.Columns.AddRange(new DataColumn[]
                                          {
                                              dataColumn4, dataColumn5, dataColumn6, dataColumn7,
                                              dataColumn8
                                          });
            Results1.Constraints.AddRange(new Constraint[]
                                              {
                                                  new ForeignKeyConstraint("LeftDataRelation", "Data", new[]
                                                                                                         {
                                                                                                             "ID"
                                                                                                         },
                                                                           new[]
                                                                               {
                                                                                   "ID"
                                                                               }, AcceptRejectRule.None, Rule.Cascade,
                                                                           Rule.Cascade)
                                              });
            Results1.TableName = "Results1";
            //
            // dataColumn4
            //
            dataColumn4.ColumnName = "ID";
            dataColumn4.DataType = typeof (Int32);
            //
            // dataColumn5
            //
            dataColumn5.ColumnName = "coef";
            dataColumn5.DataType = typeof (double);
            //
            // dataColumn6
            //
            dataColumn6.ColumnName = "Area";
            dataColumn6.DataType = typeof (double);
            //
            // dataColumn7
            //
            dataColumn7.ColumnName = "Moment";
            dataColumn7.DataType = typeof (double);
            //
            // dataColumn8
            //
            dataColumn8.ColumnName = "WeightCenter";
            dataColumn8.DataType = typeof (double);
            //
            // Results2
            //
            Results2.Columns.AddRange(new DataColumn[]
                                          {dataColumn9, dataColumn10, dataColumn11, dataColumn12, dataColumn13});
            Results2.Constraints.AddRange(new Constraint[]
                                              {
                                                  new ForeignKeyConstraint("RigthDataRelation", "Data", new[]
                                                                                                            {
                                                                                                                "ID"
                                                                                                            },
                                                                           new[]
                                                                               {
                                                                                   "ID"
                                                                               }, AcceptRejectRule.None, Rule.Cascade,
                                                                           Rule.Cascade)
                                              });
            Results2.TableName = "Results2";
            //
            // dataColumn9
            //
            dataColumn9.ColumnName = "ID";
            dataColumn9.DataType = typeof (Int32);
            //
            // dataColumn10
            //
            dataColumn10.ColumnName = "coef";
            dataColumn10.DataType = typeof (double);
            //
            // dataColumn11
            //
            dataColumn11.ColumnName = "Area";
            dataColumn11.DataType = typeof (double);
            //
            // dataColumn12
            //
            dataColumn12.ColumnName = "Moment";
            dataColumn12.DataType = typeof (double);
            //
            // dataColumn13
            //
            dataColumn13.ColumnName = "WeigthCenter";
            dataColumn13.DataType = typeof (double);
            //
            // TableHeaders
            //
            TableHeaders.Columns.AddRange(new DataColumn[]
                                              {
                                                  dataColumn14, dataColumn15, dataColumn16,
                                                  dataColumn17
                                              });
            TableHeaders.TableName = "TableHeaders";
            //
            // dataColumn14
            //
            dataColumn14.ColumnName = "Column1";
            //
            // dataColumn15
            //
            dataColumn15.ColumnName = "Column2";
            //
            // dataColumn16
            //
            dataColumn16.ColumnName = "Column3";
            //
            // dataColumn17
            //
            dataColumn17.ColumnName = "Column4";
            //
            // SectionPropertiesReport
            //
            Bands.AddRange(new Band[]
                               {
                                   Detail, PageHeader});
            DataSource = sectionProperiesDataSet;
            Margins = new System.Drawing.Printing.Margins(30, 30, 1, 1);
            ((ISupportInitialize) (Data)).EndInit();
            ((ISupportInitialize) (Header)).EndInit();
            ((ISupportInitialize) (sectionProperiesDataSet)).EndInit();
            ((ISupportInitialize) (Results1)).EndInit();
            ((ISupportInitialize) (Results2)).EndInit();
            ((ISupportInitialize) (TableHeaders)).EndInit();
            ((ISupportInitialize) (this)).EndInit();
        }

        /// <summary>
        /// Lets the title label print the first time and cancels every later print of it.
        /// </summary>
        private void xrlblMainLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Trace: on the first call curPage is 0, so the label prints and curPage becomes 1. On
            // the second call 1 >= 1 cancels the print and curPage becomes 2.
            if (curPage >= 1)
            {
                e.Cancel = true;
            }
            // The increment comes after the check so that the very first call is never cancelled.
            curPage++;
        }
    }
}
