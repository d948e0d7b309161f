/*
 * Holds the state for one part of the ReportsDataGenerator partial class: a ReportsDataSet exposed
 * through a read-write property, document and building references, resource and request managers,
 * calculation handlers, integer identifiers and a group of name strings.
 */
using System;
using System.Collections.Generic;
using BuildingGeometry;
using BuildingStruct;
using System.Windows.Forms;
using BasicOperations;
using BuildingApp;
using ReportsData;
using BuildingShell.Run;


namespace ReportsGeneration
{
    public partial class ReportsDataGenerator
    {
        /// <summary>
        /// Backing field for DataSet: the property returns and replaces this same reference with no
        /// check, so a null assigned through it is stored as is.
        /// </summary>
        private ReportsDataSet dataSet;
        private int MxtCombins;
        private string xmlOutput;
        private Boolean m_Appendices;

        /// <summary>
        /// These references start as null and stay null until some code assigns them.
        /// </summary>
        private BuildingDocument m_doc = null;
        private Construction m_con = null;
        private Building m_bld = null;
        private List<double> Levels = null;

        private Resourcer m_rm;
        private Resourcer m_rm_software;
        
        IRequestManager m_requestManager;
        // Results Handler objects
        ICalculationHandler BmCalcHandler = null;
        ICalculationHandler SlCalcHandler;

        /// <summary>
        /// These integers start at zero, the C# default for fields.
        /// </summary>
        int ConcFId;
        int ConcMId;
        int DistrId;

        public ReportsData.ReportsDataSet DataSet
        {
            get { return dataSet; }
            set { dataSet = value; }
        }

        /// <summary>
        /// Each of these name strings stays null until it is assigned.
        /// </summary>
        private string NAME_BUILDING_TYPE_A1;
        private string NAME_BUILDING_TYPE_A2;
        private string NAME_BUILDING_TYPE_A3;
        private string NAME_BUILDING_TYPE_B;
        private string NAME_BUILDING_TYPE_C1;
        private string NAME_BUILDING_TYPE_C2;
        private string NAME_BUILDING_TYPE_C3;
        private string NAME_BUILDING_TYPE_C4;
        private string NAME_BUILDING_TYPE_C5;
        private string NAME_BUILDING_TYPE_D1;
        private string NAME_BUILDING_TYPE_D2;
        private string NAME_BUILDING_TYPE_E;
        private string NAME_BUILDING_TYPE_F;
        private string NAME_BUILDING_TYPE_G;
        private string NAME_ROOF_TYPE_H;
        private string NAME_ROOF_TYPE_I;
       
    }

}
