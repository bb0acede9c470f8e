using System;
using System.Data;
using System.IO;

namespace TaskImportControl
{
    /// <summary>
    /// A serializable surrogate for a DataSet, so that ZipUtils can pass one through BinaryFormatter:
    /// it keeps the DataSet's schema and rows as XML.
    /// </summary>
    [Serializable]
    public class DataSetSurrogate
    {
        private string _xml;

        public DataSetSurrogate(DataSet ds)
        {
            StringWriter writer = new StringWriter();
            ds.WriteXml(writer, XmlWriteMode.WriteSchema);
            _xml = writer.ToString();
        }

        public DataSet ConvertToDataSet()
        {
            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(_xml), XmlReadMode.ReadSchema);
            return ds;
        }
    }
}
