namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// The built-in HTML citation templates of the OCLC form. Tags are filled by the form's
    /// TemplateProcessor handlers: &lt;#transaction field="X"&gt; takes a transaction field,
    /// &lt;#record property="X"&gt; a WorldCat record property. A file of the same name in the
    /// program folder takes the place of a template.
    /// </summary>
    public static class Templates
    {
        public const string ILLiadCitationArticle =
            "<html><body style=\"font-family:Tahoma;font-size:8pt\">" +
            "<b><#transaction field=\"PhotoJournalTitle\"></b><br/>" +
            "<#transaction field=\"PhotoArticleTitle\"><br/>" +
            "<#transaction field=\"PhotoArticleAuthor\"><br/>" +
            "Vol. <#transaction field=\"PhotoJournalVolume\"> No. <#transaction field=\"PhotoJournalIssue\"> " +
            "(<#transaction field=\"PhotoJournalMonth\"> <#transaction field=\"PhotoJournalYear\">) " +
            "pp. <#transaction field=\"PhotoJournalInclusivePages\"><br/>" +
            "ISSN: <#transaction field=\"ISSN\"> OCLC: <#transaction field=\"ESPNumber\">" +
            "</body></html>";

        public const string ILLiadCitationLoan =
            "<html><body style=\"font-family:Tahoma;font-size:8pt\">" +
            "<b><#transaction field=\"LoanTitle\"></b><br/>" +
            "<#transaction field=\"LoanAuthor\"><br/>" +
            "<#transaction field=\"LoanPlace\"> <#transaction field=\"LoanPublisher\"> <#transaction field=\"LoanDate\"><br/>" +
            "Edition: <#transaction field=\"LoanEdition\"><br/>" +
            "ISBN: <#transaction field=\"ISSN\"> OCLC: <#transaction field=\"ESPNumber\">" +
            "</body></html>";

        public const string WorldCatCitation =
            "<html><body style=\"font-family:Tahoma;font-size:8pt\">" +
            "<b><#record property=\"Title\"></b><br/>" +
            "<#record property=\"Author\"><br/>" +
            "<#record property=\"Imprint\"><br/>" +
            "Edition: <#record property=\"Edition\"><br/>" +
            "ISBN: <#record property=\"Isbn\"> ISSN: <#record property=\"Issn\"><br/>" +
            "OCLC: <#record property=\"Oclc\">" +
            "</body></html>";
    }
}
