using System.Data;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    public partial class DPatientView : Form
    {
        /// <summary>
        /// Starts as an empty DataSet; each Refresh* method replaces its own table in it.
        /// </summary>
        private DataSet m_dsPatientView = new DataSet();
        private DSearchText m_dstSearchText = new DSearchText();
        private string m_strCurrentRegister;

        /// <summary>
        /// The tab, tab parameter and sub-tab the record was asked to open on; empty when the
        /// caller named none.
        /// </summary>
        private string m_strStartTab = string.Empty;
        private string m_strStartTabParam = string.Empty;
        private string m_strStartSubTab = string.Empty;

        public DPatientView(iCareDocumentManager docMgr, Model.PtDocument ptDoc, bool bOption)
            : this(docMgr, ptDoc, string.Empty, bOption, string.Empty, string.Empty)
        {
        }

        public DPatientView(iCareDocumentManager docMgr, Model.PtDocument ptDoc, string strTab, bool bOption)
            : this(docMgr, ptDoc, strTab, bOption, string.Empty, string.Empty)
        {
        }

        public DPatientView(iCareDocumentManager docMgr, Model.PtDocument ptDoc, string strTab, bool bOption, string strSubTab)
            : this(docMgr, ptDoc, strTab, bOption, string.Empty, strSubTab)
        {
        }

        /// <summary>
        /// Builds the controls and registers the view with the document manager. InitializeForm
        /// runs later, when DiCareMain queues it. The flag is passed false by every caller and
        /// nothing in the view reads it.
        /// </summary>
        public DPatientView(iCareDocumentManager docMgr, Model.PtDocument ptDoc, string strTab, bool bOption, string strTabParam, string strSubTab)
        {
            InitializeComponent();
            DocManager = docMgr;
            m_strStartTab = strTab ?? string.Empty;
            m_strStartTabParam = strTabParam ?? string.Empty;
            m_strStartSubTab = strSubTab ?? string.Empty;
            Patient = ptDoc;
            if (Patient != null)
            {
                DocManager.RegisterDPatientView(this, Patient);
            }
        }
    }
}
