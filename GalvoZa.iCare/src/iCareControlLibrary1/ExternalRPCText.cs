/*
 * A settable holder for six strings, each stored in its own private field and exposed through a
 * matching property, with no logic linking one value to another.
 */
using System.Windows.Forms; 

namespace iCareControlLibrary1
{
    public class ExternalRPCText
    {
        /// <summary>
        /// Every field starts as an empty string, so each getter returns empty rather than null
        /// until its setter runs.
        /// </summary>
        private string m_strFormDef = "";
        private string m_strFormDefFilter = "";
        private string m_strEditData = "";
        private string m_strFormType = "";
        private string m_strSaveData = "";
        private string m_strDeleteData = "";

        /// <summary>
        /// Does nothing; the field initializers alone set the starting values.
        /// </summary>
        public ExternalRPCText()
        {

        }
        public string FieldDefinitionCall
        {
            get { return m_strFormDef; }
            // Setters store the value as given, without checks, so null can be assigned.
            set { m_strFormDef = value; }
        }
        public string FieldDefinitionFilter
        {
            get { return m_strFormDefFilter; }
            set { m_strFormDefFilter = value; }
        }
        public string LoadDatatoEditCall
        {
            get { return m_strEditData; }
            set { m_strEditData = value; }
        }
        public string FormType
        {
            get { return m_strFormType; }
            set { m_strFormType = value; }
        }
        public string SaveDataCall
        {
            get { return m_strSaveData; }
            set { m_strSaveData = value; }
        }
        public string DeleteDataCall
        {
            get { return m_strDeleteData; }
            set { m_strDeleteData = value; }
        }
    }
}
