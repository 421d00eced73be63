using System.Data;

namespace RalbeTec.ILLiad.Client.PrintStrategies
{
    /// <summary>
    /// Defines an object that retrieves print data.
    /// </summary>
    public interface IPrintStrategy
    {
        /// <summary>
        /// Gets the template documents to print to.
        /// </summary>
        /// <value>A tab-separated list of file names.</value>
        string TemplateDocuments { get; }

        /// <summary>
        /// Gets the file name to use for output.
        /// </summary>
        string XlsOutputFile { get; }

        /// <summary>
        /// Gets a value indicating whether template merge should be performed.
        /// </summary>
        bool PerformTemplateMerge { get; }

        /// <summary>
        /// Gets a data table.
        /// </summary>
        DataTable GetDataTable();
    }
}
