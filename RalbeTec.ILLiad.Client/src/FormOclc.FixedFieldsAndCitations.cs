/*
 * Fills the fixed-field panel of the WorldCat search form from a selected record, expands the tags
 * of two citation templates, and handles the buttons of a custom search editor.
 * LoadFixedFieldDisplay writes leader, general-information and holdings values of a record into
 * fixed labels, then shows or hides twelve shared slots according to the material type of the
 * record's general information. InitializeRequestCitation picks an article or loan citation
 * template, preferring an HTML file beside the executable over the built-in text, and stores the
 * processed result in requestCitation. The two ProcessTag handlers supply text for template tags
 * from the shared currentRequest and currentRecord fields, HTML-encoding values and logging and
 * blanking any tag that fails.
 */
using RalbeTec.ILLiad.DomainLogic.Templates;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using RalbeTec.Marc21;
using RalbeTec.Marc21.Materials;
using RalbeTec.Oclc;
using RalbeTec.Oclc.WorldCatSearching;
using RalbeTec.Scripting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace RalbeTec.ILLiad.Client {
    /// <summary>
    /// Displays the WorldCat search form
    /// </summary>
    public partial class FormOclc {
        /// <summary>
        /// Writes one record into the fixed-field labels. A null record, or one without RecordData,
        /// blanks every label and tooltip and puts the twelve type-specific slots back into their
        /// hidden, default layout.
        /// </summary>
        private void LoadFixedFieldDisplay(
            RalbeTec.Oclc.WorldCatSearching.Record record) {

            // Both conditions lead here because every later line dereferences RecordData, so a
            // record that came back without MARC data is shown the same way as no selection at
            // all.
            if (record == null || record.RecordData == null) {
                // The false argument is the same flag the record branch passes for a record that
                // is not owned.
                SetFixedHoldingsDisplay("NO RECORD SELECTED", false);
                textFixedOclcNumber.Text = string.Empty;
                labelFixedRecStat.Text = "-";
                labelFixedEntered.Text = "-";
                labelFixedType.Text = "-";
                labelFixedBLvl.Text = "-";
                labelFixedELvl.Text = "-";
                labelFixedReplaced.Text = "-";
                labelFixedUsed.Text = "-";
                labelFixedDesc.Text = "-";
                labelFixedSrce.Text = "-";
                labelFixedDtSt.Text = "-";
                labelFixedCtrl.Text = "-";
                labelFixedMRec.Text = "-";
                labelFixedDates.Text = "-";
                labelFixedLang.Text = "-";
                labelFixedCtry.Text = "-";
                labelFixedRecStat.ToolTip = string.Empty;
                labelFixedType.ToolTip = string.Empty;
                labelFixedBLvl.ToolTip = string.Empty;
                labelFixedELvl.ToolTip = string.Empty;
                labelFixedDesc.ToolTip = string.Empty;
                labelFixedSrce.ToolTip = string.Empty;
                labelFixedDtSt.ToolTip = string.Empty;
                labelFixedCtrl.ToolTip = string.Empty;
                labelFixedMRec.ToolTip = string.Empty;
                labelFixedDates.ToolTip = string.Empty;
                labelFixedLang.ToolTip = string.Empty;
                labelFixedCtry.ToolTip = string.Empty;
                // Every one of the twelve slots is hidden, so no slot filled for an earlier record
                // stays visible.
                HideFixedField(labelFixed01Label, labelFixed01);
                HideFixedField(labelFixed02Label, labelFixed02);
                HideFixedField(labelFixed03Label, labelFixed03);
                HideFixedField(labelFixed04Label, labelFixed04);
                HideFixedField(labelFixed05Label, labelFixed05);
                HideFixedField(labelFixed06Label, labelFixed06);
                HideFixedField(labelFixed07Label, labelFixed07);
                HideFixedField(labelFixed08Label, labelFixed08);
                HideFixedField(labelFixed09Label, labelFixed09);
                HideFixedField(labelFixed10Label, labelFixed10);
                HideFixedField(labelFixed11Label, labelFixed11);
                HideFixedField(labelFixed12Label, labelFixed12);
                // These three calls pass 2, the same value the record path passes before it picks
                // a material type, so the empty panel matches that default layout.
                MoveFixedField(labelFixedDescLabel, labelFixedDesc, 2);
                MoveFixedField(labelFixedDtStLabel, labelFixedDtSt, 2);
                MoveFixedField(labelFixedDatesLabel, labelFixedDates, 2);
                return;
            }

            // The holdings line names the symbol read from the SystemIDOCLCSymbol setting, or an
            // empty string if it is not set. The noun follows the count: HoldingsCount 1 gives "-
            // 1 OTHER HOLDING", while 0 or 3 give "HOLDINGS".
            if (record.Owned) {
                SetFixedHoldingsDisplay(string.Format("*HELD BY {0} - {1} OTHER {2}", customization.ReadString("SystemIDOCLCSymbol", string.Empty), record.HoldingsCount, (record.HoldingsCount == 1 ? "HOLDING" : "HOLDINGS")), true);
            }
            else {
                // Same text shape as the owned case, but with the NO HOLDINGS IN prefix and false
                // as the second argument.
                SetFixedHoldingsDisplay(string.Format("NO HOLDINGS IN {0} - {1} OTHER {2}", customization.ReadString("SystemIDOCLCSymbol", string.Empty), record.HoldingsCount, (record.HoldingsCount == 1 ? "HOLDING" : "HOLDINGS")), false);
            }

            textFixedOclcNumber.Text = record.Oclc;
            // Leader values are shown as the strings the record exposes. Their meanings are shown
            // only through the tooltips set further down.
            labelFixedRecStat.Text = record.RecordData.Leader.RecordStatus;

            // The date entered comes first from subfield n of the 947 field. The label is cleared
            // first so the empty check below sees only what this record supplied.
            var modifiedFields = record.RecordData.SelectSingleDataField("947");
            labelFixedEntered.Text = string.Empty;

            if (modifiedFields != null) {
                var dateEnteredOnFile = modifiedFields.SelectSingleSubField("n");

                if (dateEnteredOnFile != null) {
                    labelFixedEntered.Text = dateEnteredOnFile.Value;
                }
            }

            // This falls back to the general-information date when there is no 947 field, no
            // subfield n, or subfield n is empty.
            if (string.IsNullOrEmpty(labelFixedEntered.Text)) {
                labelFixedEntered.Text = record.RecordData.GeneralInformation.DateEnteredOnFile;
            }

            labelFixedType.Text = record.RecordData.Leader.TypeOfRecord;
            labelFixedBLvl.Text = record.RecordData.Leader.BibliographicLevel;
            labelFixedELvl.Text = record.RecordData.Leader.EncodingLevel;

            // Only the first 8 characters of the last-transaction value are shown. A 16-character
            // value is cut to its first 8, and anything shorter than 8 leaves the label empty
            // instead of throwing from Substring.
            if (record.RecordData.DateAndTimeOfLastTransaction.Length >= 8) {
                labelFixedReplaced.Text = record.RecordData.DateAndTimeOfLastTransaction.Substring(0, 8);
            }
            else {
                labelFixedReplaced.Text = string.Empty;
            }

            // This shows today's local date as eight digits (yyyyMMdd). It does not come from the
            // record and changes on every load.
            labelFixedUsed.Text = DateTime.Now.ToString("yyyyMMdd");
            labelFixedDesc.Text = record.RecordData.Leader.DescriptiveCatalogingForm;
            labelFixedSrce.Text = record.RecordData.GeneralInformation.CatalogingSource;
            labelFixedDtSt.Text = record.RecordData.GeneralInformation.TypeOfDatePublicationStatus;
            labelFixedCtrl.Text = record.RecordData.Leader.TypeOfControl;
            labelFixedMRec.Text = record.RecordData.GeneralInformation.ModifiedRecord;
            // Both dates go into one label, separated by a comma. An empty Date2 leaves a trailing
            // comma, and two empty dates show just ",".
            labelFixedDates.Text = string.Format("{0},{1}", record.RecordData.GeneralInformation.Date1, record.RecordData.GeneralInformation.Date2);
            labelFixedLang.Text = record.RecordData.GeneralInformation.Language;
            labelFixedCtry.Text = record.RecordData.GeneralInformation.PlaceOfPublicationProductionOrExecution;

            // Each tooltip comes from the matching Hint property. The Entered, Replaced and Used
            // labels get no tooltip.
            labelFixedRecStat.ToolTip = record.RecordData.Leader.RecordStatusHint;
            labelFixedType.ToolTip = record.RecordData.Leader.TypeOfRecordHint;
            labelFixedBLvl.ToolTip = record.RecordData.Leader.BibliographicLevelHint;
            labelFixedELvl.ToolTip = record.RecordData.Leader.EncodingLevelHint;
            labelFixedDesc.ToolTip = record.RecordData.Leader.DescriptiveCatalogingFormHint;
            labelFixedSrce.ToolTip = record.RecordData.GeneralInformation.CatalogingSourceHint;
            labelFixedDtSt.ToolTip = record.RecordData.GeneralInformation.TypeOfDatePublicationStatusHint;
            labelFixedCtrl.ToolTip = record.RecordData.Leader.TypeOfControlHint;
            labelFixedMRec.ToolTip = record.RecordData.GeneralInformation.ModifiedRecordHint;
            labelFixedDates.ToolTip = record.RecordData.GeneralInformation.DateHint;
            labelFixedLang.ToolTip = record.RecordData.GeneralInformation.LanguageHint;
            labelFixedCtry.ToolTip = record.RecordData.GeneralInformation.PlaceOfPublicationProductionOrExecutionHint;

            // The slots are reset to hidden and the default layout before the type check. If the
            // general information matches none of the types tested below, the panel keeps this
            // state.
            HideFixedField(labelFixed01Label, labelFixed01);
            HideFixedField(labelFixed02Label, labelFixed02);
            HideFixedField(labelFixed03Label, labelFixed03);
            HideFixedField(labelFixed04Label, labelFixed04);
            HideFixedField(labelFixed05Label, labelFixed05);
            HideFixedField(labelFixed06Label, labelFixed06);
            HideFixedField(labelFixed07Label, labelFixed07);
            HideFixedField(labelFixed08Label, labelFixed08);
            HideFixedField(labelFixed09Label, labelFixed09);
            HideFixedField(labelFixed10Label, labelFixed10);
            HideFixedField(labelFixed11Label, labelFixed11);
            HideFixedField(labelFixed12Label, labelFixed12);
            MoveFixedField(labelFixedDescLabel, labelFixedDesc, 2);
            MoveFixedField(labelFixedDtStLabel, labelFixedDtSt, 2);
            MoveFixedField(labelFixedDatesLabel, labelFixedDates, 2);

            // The type checks form an else-if chain, so only the first matching type fills the
            // slots. The same slot holds different fields for different types: slot 04 is Conf for
            // books and continuing resources but GPub for computer files, maps, music and visual
            // material.
            if (record.RecordData.GeneralInformation is Book) {
                var f = (Book)record.RecordData.GeneralInformation;
                // Each call gets the slot's two labels, a short caption, a longer description, the
                // value and its hint. Books fill slots 01 to 10.
                DisplayFixedField(labelFixed01Label, labelFixed01, "Form:", "Form of item", f.FormOfItem, f.FormOfItemHint);
                DisplayFixedField(labelFixed02Label, labelFixed02, "Cont:", "Nature of contents", f.NatureOfContents, f.NatureOfContentsHint);
                DisplayFixedField(labelFixed03Label, labelFixed03, "Ills:", "Illustrations", f.Illustrations, f.IllustrationsHint);
                DisplayFixedField(labelFixed04Label, labelFixed04, "Conf:", "Conference publication", f.ConferencePublication, f.ConferencePublicationHint);
                DisplayFixedField(labelFixed05Label, labelFixed05, "GPub:", "Government publication", f.GovernmentPublication, f.GovernmentPublicationHint);
                DisplayFixedField(labelFixed06Label, labelFixed06, "Fest:", "Festschrift", f.Festschrift, f.FestschriftHint);
                DisplayFixedField(labelFixed07Label, labelFixed07, "Audn:", "Target audience", f.TargetAudience, f.TargetAudienceHint);
                DisplayFixedField(labelFixed08Label, labelFixed08, "Biog:", "Biography", f.Biography, f.BiographyHint);
                DisplayFixedField(labelFixed09Label, labelFixed09, "LitF:", "Literary form", f.LiteraryForm, f.LiteraryFormHint);
                DisplayFixedField(labelFixed10Label, labelFixed10, "Indx:", "Index", f.Index, f.IndexHint);
                HideFixedField(labelFixed11Label, labelFixed11);
                HideFixedField(labelFixed12Label, labelFixed12);
                // Books pass 2 to the three moves, the same value as the default layout.
                MoveFixedField(labelFixedDescLabel, labelFixedDesc, 2);
                MoveFixedField(labelFixedDtStLabel, labelFixedDtSt, 2);
                MoveFixedField(labelFixedDatesLabel, labelFixedDates, 2);
            }
            else if (record.RecordData.GeneralInformation is ComputerFile) {
                // Computer files show only slots 01, 04 and 07, and pass 1 to the three moves.
                var f = (ComputerFile)record.RecordData.GeneralInformation;
                DisplayFixedField(labelFixed01Label, labelFixed01, "File:", "Type of computer file / electronic resource", f.TypeOfComputerFile, f.TypeOfComputerFileHint);
                HideFixedField(labelFixed02Label, labelFixed02);
                HideFixedField(labelFixed03Label, labelFixed03);
                DisplayFixedField(labelFixed04Label, labelFixed04, "GPub:", "Government publication", f.GovernmentPublication, f.GovernmentPublicationHint);
                HideFixedField(labelFixed05Label, labelFixed05);
                HideFixedField(labelFixed06Label, labelFixed06);
                DisplayFixedField(labelFixed07Label, labelFixed07, "Audn:", "Target audience", f.TargetAudience, f.TargetAudienceHint);
                HideFixedField(labelFixed08Label, labelFixed08);
                HideFixedField(labelFixed09Label, labelFixed09);
                HideFixedField(labelFixed10Label, labelFixed10);
                HideFixedField(labelFixed11Label, labelFixed11);
                HideFixedField(labelFixed12Label, labelFixed12);
                // The value given to MoveFixedField differs by type. Computer files, music, visual
                // material and mixed material pass 1 to all three moves, and maps mix the two
                // values.
                MoveFixedField(labelFixedDescLabel, labelFixedDesc, 1);
                MoveFixedField(labelFixedDtStLabel, labelFixedDtSt, 1);
                MoveFixedField(labelFixedDatesLabel, labelFixedDates, 1);
            }
            else if (record.RecordData.GeneralInformation is Maps) {
                // Maps fill slots 01, 02, 04, 05, 07, 08 and 11. They pass 2 for the Desc label
                // but 1 for DtSt and Dates.
                var f = (Maps)record.RecordData.GeneralInformation;
                DisplayFixedField(labelFixed01Label, labelFixed01, "Form:", "Form of item", f.FormOfItem, f.FormOfItemHint);
                DisplayFixedField(labelFixed02Label, labelFixed02, "Indx:", "Index", f.Index, f.IndexHint);
                HideFixedField(labelFixed03Label, labelFixed03);
                DisplayFixedField(labelFixed04Label, labelFixed04, "GPub:", "Government publication", f.GovernmentPublication, f.GovernmentPublicationHint);
                DisplayFixedField(labelFixed05Label, labelFixed05, "Proj:", "Projection", f.Projection, f.ProjectionHint);
                HideFixedField(labelFixed06Label, labelFixed06);
                DisplayFixedField(labelFixed07Label, labelFixed07, "Relf:", "Relief", f.Relief, f.ReliefHint);
                DisplayFixedField(labelFixed08Label, labelFixed08, "SpFm:", "Special Format Characteristics", f.SpecialFormatCharacteristics, f.SpecialFormatCharacteristicsHint);
                HideFixedField(labelFixed09Label, labelFixed09);
                HideFixedField(labelFixed10Label, labelFixed10);
                DisplayFixedField(labelFixed11Label, labelFixed11, "CrTp:", "Type of cartographic material", f.TypeOfCartographicMaterial, f.TypeOfCartographicMaterialHint);
                HideFixedField(labelFixed12Label, labelFixed12);
                MoveFixedField(labelFixedDescLabel, labelFixedDesc, 2);
                MoveFixedField(labelFixedDtStLabel, labelFixedDtSt, 1);
                MoveFixedField(labelFixedDatesLabel, labelFixedDates, 1);
            }
            else if (record.RecordData.GeneralInformation is Music) {
                // Music fills slots 01, 02, 04, 05, 07 and 08.
                var f = (Music)record.RecordData.GeneralInformation;
                DisplayFixedField(labelFixed01Label, labelFixed01, "Form:", "Form of item", f.FormOfItem, f.FormOfItemHint);
                DisplayFixedField(labelFixed02Label, labelFixed02, "FMus:", "Format of music", f.FormatOfMusic, f.FormatOfMusicHint);
                HideFixedField(labelFixed03Label, labelFixed03);
                DisplayFixedField(labelFixed04Label, labelFixed04, "Comp:", "Form of composition", f.FormOfComposition, f.FormOfCompositionHint);
                DisplayFixedField(labelFixed05Label, labelFixed05, "LTxt:", "Literary text for sound recordings", f.LiteraryTextForSoundRecordings, f.LiteraryTextForSoundRecordingsHint);
                HideFixedField(labelFixed06Label, labelFixed06);
                DisplayFixedField(labelFixed07Label, labelFixed07, "Audn:", "Target audience", f.TargetAudience, f.TargetAudienceHint);
                DisplayFixedField(labelFixed08Label, labelFixed08, "AccM:", "Accompanying matter", f.AccompanyingMatter, f.AccompanyingMatterHint);
                HideFixedField(labelFixed09Label, labelFixed09);
                HideFixedField(labelFixed10Label, labelFixed10);
                HideFixedField(labelFixed11Label, labelFixed11);
                HideFixedField(labelFixed12Label, labelFixed12);
                MoveFixedField(labelFixedDescLabel, labelFixedDesc, 1);
                MoveFixedField(labelFixedDtStLabel, labelFixedDtSt, 1);
                MoveFixedField(labelFixedDatesLabel, labelFixedDates, 1);
            }
            else if (record.RecordData.GeneralInformation is ContinuingResource) {
                // Continuing resources are the only type shown here that fills all twelve slots.
                var f = (ContinuingResource)record.RecordData.GeneralInformation;
                DisplayFixedField(labelFixed01Label, labelFixed01, "Form:", "Form of item", f.FormOfItem, f.FormOfItemHint);
                DisplayFixedField(labelFixed02Label, labelFixed02, "Orig:", "Form of original item", f.FormOfOriginalItem, f.FormOfOriginalItemHint);
                DisplayFixedField(labelFixed03Label, labelFixed03, "SrTp:", "Type of continuing resource", f.TypeOfContinuingResource, f.TypeOfContinuingResourceHint);
                DisplayFixedField(labelFixed04Label, labelFixed04, "Conf:", "Conference publication", f.ConferencePublication, f.ConferencePublicationHint);
                DisplayFixedField(labelFixed05Label, labelFixed05, "EntW:", "Nature of entire work", f.NatureOfEntireWork, f.NatureOfEntireWorkHint);
                DisplayFixedField(labelFixed06Label, labelFixed06, "Cont:", "Nature of contents", f.NatureOfContents, f.NatureOfContentsHint);
                DisplayFixedField(labelFixed07Label, labelFixed07, "GPub:", "Government publication", f.GovernmentPublication, f.GovernmentPublicationHint);
                DisplayFixedField(labelFixed08Label, labelFixed08, "Freq:", "Frequency", f.Frequency, f.FrequencyHint);
                DisplayFixedField(labelFixed09Label, labelFixed09, "Regl:", "Regularity", f.Regularity, f.RegularityHint);
                DisplayFixedField(labelFixed10Label, labelFixed10, "ISSN:", "ISSN center", f.IssnCenter, f.IssnCenterHint);
                DisplayFixedField(labelFixed11Label, labelFixed11, "S/L:", "Entry convention", f.EntryConvention, f.EntryConventionHint);
                DisplayFixedField(labelFixed12Label, labelFixed12, "Alph:", "Original alphabet or script of title", f.OriginalAlphabetOrScriptOfTitle, f.OriginalAlphabetOrScriptOfTitleHint);
                MoveFixedField(labelFixedDescLabel, labelFixedDesc, 2);
                MoveFixedField(labelFixedDtStLabel, labelFixedDtSt, 2);
                MoveFixedField(labelFixedDatesLabel, labelFixedDates, 2);
            }
            else if (record.RecordData.GeneralInformation is VisualMaterial) {
                // Visual material fills slots 01, 02, 04, 05, 07 and 08, the same slot positions
                // as music.
                var f = (VisualMaterial)record.RecordData.GeneralInformation;
                DisplayFixedField(labelFixed01Label, labelFixed01, "Form:", "Form of item", f.FormOfItem, f.FormOfItemHint);
                DisplayFixedField(labelFixed02Label, labelFixed02, "TMat:", "Type of visual material", f.TypeOfVisualMaterial, f.TypeOfVisualMaterialHint);
                HideFixedField(labelFixed03Label, labelFixed03);
                DisplayFixedField(labelFixed04Label, labelFixed04, "GPub:", "Government publication", f.GovernmentPublication, f.GovernmentPublicationHint);
                DisplayFixedField(labelFixed05Label, labelFixed05, "Tech:", "Technique", f.Technique, f.TechniqueHint);
                HideFixedField(labelFixed06Label, labelFixed06);
                DisplayFixedField(labelFixed07Label, labelFixed07, "Audn:", "Target audience", f.TargetAudience, f.TargetAudienceHint);
                DisplayFixedField(labelFixed08Label, labelFixed08, "Time:", "Running time for motion pictures and videorecordings", f.RunningTimeForMotionPicturesAndVideorecordings, f.RunningTimeForMotionPicturesAndVideorecordingsHint);
                HideFixedField(labelFixed09Label, labelFixed09);
                HideFixedField(labelFixed10Label, labelFixed10);
                HideFixedField(labelFixed11Label, labelFixed11);
                HideFixedField(labelFixed12Label, labelFixed12);
                MoveFixedField(labelFixedDescLabel, labelFixedDesc, 1);
                MoveFixedField(labelFixedDtStLabel, labelFixedDtSt, 1);
                MoveFixedField(labelFixedDatesLabel, labelFixedDates, 1);
            }
            else if (record.RecordData.GeneralInformation is MixedMaterial) {
                // Mixed material shows only the form of item in slot 01.
                var f = (MixedMaterial)record.RecordData.GeneralInformation;
                DisplayFixedField(labelFixed01Label, labelFixed01, "Form:", "Form of item", f.FormOfItem, f.FormOfItemHint);
                HideFixedField(labelFixed02Label, labelFixed02);
                HideFixedField(labelFixed03Label, labelFixed03);
                HideFixedField(labelFixed04Label, labelFixed04);
                HideFixedField(labelFixed05Label, labelFixed05);
                HideFixedField(labelFixed06Label, labelFixed06);
                HideFixedField(labelFixed07Label, labelFixed07);
                HideFixedField(labelFixed08Label, labelFixed08);
                HideFixedField(labelFixed09Label, labelFixed09);
                HideFixedField(labelFixed10Label, labelFixed10);
                HideFixedField(labelFixed11Label, labelFixed11);
                HideFixedField(labelFixed12Label, labelFixed12);
                MoveFixedField(labelFixedDescLabel, labelFixedDesc, 1);
                MoveFixedField(labelFixedDtStLabel, labelFixedDtSt, 1);
                MoveFixedField(labelFixedDatesLabel, labelFixedDates, 1);
            }
        }

        /// <summary>
        /// Builds requestCitation from the current request. Without a request or transaction it is
        /// set to empty and no template is touched.
        /// </summary>
        private void InitializeRequestCitation() {
            if (currentRequest == null || currentRequest.Transaction == null) {
                requestCitation = string.Empty;
                return;
            }

            // A template file in the application's startup folder takes precedence over the
            // compiled-in template of the same kind. Request types other than Article and Loan
            // leave the processor's template unchanged before ProcessedText is read.
            switch (currentRequest.Transaction.RequestType) {
                case RequestType.Article:
                    // The path is built twice, once for the existence check and once for the load.
                    // A file removed between the two calls would make the load fail.
                    if (File.Exists(Path.Combine(Application.StartupPath, "ILLiadCitationArticle.html"))) {
                        templateProcessorRequestCitation.LoadTemplate(Path.Combine(Application.StartupPath, "ILLiadCitationArticle.html"));
                    }
                    else {
                        templateProcessorRequestCitation.Text = Templates.ILLiadCitationArticle;
                    }

                    break;
                case RequestType.Loan:
                    if (File.Exists(Path.Combine(Application.StartupPath, "ILLiadCitationLoan.html"))) {
                        templateProcessorRequestCitation.LoadTemplate(Path.Combine(Application.StartupPath, "ILLiadCitationLoan.html"));
                    }
                    else {
                        templateProcessorRequestCitation.Text = Templates.ILLiadCitationLoan;
                    }

                    break;
            }

            // The processed text is read after a template was loaded or assigned. Tags in it are
            // filled from currentRequest by the request citation tag handler below.
            requestCitation = templateProcessorRequestCitation.ProcessedText;
        }

        /// <summary>
        /// Supplies values for the request citation template's tags. Only "transaction" and "notes"
        /// (matched without case) produce text, and any other tag name becomes empty.
        /// </summary>
        private void templateProcessorRequestCitation_ProcessTag(object sender, ProcessTagEventArgs e) {
            if (currentRequest == null || currentRequest.Transaction == null) {
                e.ReplacementValue = string.Empty;
                return;
            }

            if (string.Equals(e.Name, "transaction", StringComparison.OrdinalIgnoreCase)) {
                // A transaction tag without a "field" parameter returns without setting
                // ReplacementValue.
                if (e.Parameters.ContainsKey("field")) {
                    try {
                        // The lookup ignores case and takes public instance properties of the
                        // transaction's runtime type and its base types, the most derived first
                        // (a derived type may redeclare a field, or name it in another case).
                        PropertyInfo property = null;
                        for (var type = currentRequest.Transaction.GetType(); property == null && type != null; type = type.BaseType)
                            property = type.GetProperty(e.Parameters["field"], BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase | BindingFlags.DeclaredOnly);

                        if (property != null) {
                            var value = property.GetValue(currentRequest.Transaction, null);
                            // The value is formatted and then HTML-encoded. A null value formats
                            // to an empty string, and non-string values use their own ToString, so
                            // a number or date shows as that text.
                            e.ReplacementValue = System.Net.WebUtility.HtmlEncode(string.Format("{0}", value));
                        }
                        else {
                            // An unknown field name is logged and replaced with empty text, so a
                            // typo in a template shows up only in the log.
                            log.WarnFormat("Invalid property tag '{0}'", e.Parameters["field"]);
                            e.ReplacementValue = string.Empty;
                        }
                    }
                    catch (Exception ex) {
                        log.Warn("Error processing property tag");
                        log.Warn(ex.Message);
                        if (log.IsDebugEnabled) {
                            log.Debug(ex);
                        }

                        e.ReplacementValue = string.Empty;
                    }
                }

                return;
            }

            if (string.Equals(e.Name, "notes", StringComparison.OrdinalIgnoreCase)) {
                try {
                    // Notes come from the request's "Notes" table. Each non-empty note becomes a
                    // span holding its encoded text, a line break, and an encoded "date [type]
                    // (added by)" line.
                    var notesTable = currentRequest["Notes"];
                    var sb = new StringBuilder();

                    // A missing or empty table gives a single "No notes" span. A table whose rows
                    // all have empty text gives an empty string instead.
                    if (notesTable != null && notesTable.Rows.Count > 0) {
                        foreach (System.Data.DataRow row in notesTable.Rows) {
                            // Note and NoteDate are cast directly, so a DBNull in either throws
                            // and the catch below blanks the whole notes tag. NoteType and AddedBy
                            // use 'as', so a DBNull there prints as empty brackets or parentheses.
                            string noteText = (string)row["Note"];
                            DateTime noteDate = (DateTime)row["NoteDate"];
                            string noteType = row["NoteType"] as string;
                            string noteAddedBy = row["AddedBy"] as string;

                            if (!string.IsNullOrEmpty(noteText)) {
                                // The span and br markup are written raw, while the note text and
                                // its date/type/author line are HTML-encoded separately.
                                sb.AppendLine("<span class=\"note\">");
                                sb.AppendLine(System.Net.WebUtility.HtmlEncode(noteText));
                                sb.AppendLine("<br />");
                                // The date uses DateTime's default formatting for the current
                                // culture.
                                sb.Append(System.Net.WebUtility.HtmlEncode(string.Format("{0} [{1}] ({2})", noteDate, noteType, noteAddedBy)));
                                sb.AppendLine("</span>");
                            }
                        }
                    }
                    else {
                        sb.AppendLine("<span class=\"note\">");
                        sb.AppendLine("No notes");
                        sb.AppendLine("</span>");
                    }

                    e.ReplacementValue = sb.ToString();
                }
                catch (Exception ex) {
                    log.Warn("Error processing notes tag");
                    log.Warn(ex.Message);
                    if (log.IsDebugEnabled) {
                        log.Debug(ex);
                    }

                    e.ReplacementValue = string.Empty;
                }

                return;
            }

            e.ReplacementValue = string.Empty;
        }

        /// <summary>
        /// Supplies values for the WorldCat citation template from currentRecord. Only "record",
        /// "detail1" and "detail2" (matched without case) produce text, and other tags become
        /// empty.
        /// </summary>
        private void templateProcessorWorldCatCitation_ProcessTag(object sender, ProcessTagEventArgs e) {
            if (currentRecord == null) {
                e.ReplacementValue = string.Empty;
                return;
            }

            if (string.Equals(e.Name, "record", StringComparison.OrdinalIgnoreCase)) {
                // A record tag without a "property" parameter returns without setting
                // ReplacementValue.
                if (e.Parameters.ContainsKey("property")) {
                    try {
                        // DeclaredOnly with the runtime type alone means only public instance
                        // properties declared on that exact type are found. Unlike the transaction
                        // lookup, base types are not searched.
                        var property = currentRecord.GetType().GetProperty(e.Parameters["property"], BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase | BindingFlags.DeclaredOnly);

                        if (property != null) {
                            var value = property.GetValue(currentRecord, null);

                            // Only non-empty string values are shown. A property of any other
                            // type, such as an int or bool, and an empty or null string all give
                            // empty text.
                            if (!string.IsNullOrEmpty(value as string)) {
                                e.ReplacementValue = System.Net.WebUtility.HtmlEncode(value as string);
                            }
                            else {
                                e.ReplacementValue = string.Empty;
                            }
                        }
                        else {
                            log.WarnFormat("Invalid property tag '{0}'", e.Parameters["property"]);
                            e.ReplacementValue = string.Empty;
                        }
                    }
                    catch (Exception ex) {
                        log.Warn("Error processing property tag");
                        log.Warn(ex.Message);
                        if (log.IsDebugEnabled) {
                            log.Debug(ex);
                        }

                        e.ReplacementValue = string.Empty;
                    }
                }

                return;
            }

            if (string.Equals(e.Name, "detail1", StringComparison.OrdinalIgnoreCase)) {
                // detail1 needs the MARC data, while detail2 below uses only currentRecord's own
                // properties.
                if (currentRecord.RecordData == null) {
                    e.ReplacementValue = string.Empty;
                    return;
                }

                // The text is built as language hint, document type, then " :" and the physical
                // description from field 300. With hint "English", type "book", subfield a "xii,
                // 350 p." and subfield c "24 cm", the result is "English book :xii, 350 p. 24 cm "
                // (no space after the colon, one trailing space).
                var sb = new StringBuilder();
                sb.AppendFormat("{0} ", currentRecord.RecordData.GeneralInformation.LanguageHint);
                sb.AppendFormat("{0} :", currentRecord.PrimaryDocumentType);

                var field300 = currentRecord.RecordData.SelectSingleDataField("300");

                if (field300 != null) {
                    // Subfields are added in the fixed order a, b, c, e, f, g, one value for each,
                    // whatever their order in the record. Subfields that are missing are skipped.
                    var sfa = field300.SelectSingleSubField("a");
                    var sfb = field300.SelectSingleSubField("b");
                    var sfc = field300.SelectSingleSubField("c");
                    var sfe = field300.SelectSingleSubField("e");
                    var sff = field300.SelectSingleSubField("f");
                    var sfg = field300.SelectSingleSubField("g");

                    if (sfa != null) {
                        sb.AppendFormat("{0} ", sfa.Value);
                    }

                    if (sfb != null) {
                        sb.AppendFormat("{0} ", sfb.Value);
                    }

                    if (sfc != null) {
                        sb.AppendFormat("{0} ", sfc.Value);
                    }

                    if (sfe != null) {
                        sb.AppendFormat("{0} ", sfe.Value);
                    }

                    if (sff != null) {
                        sb.AppendFormat("{0} ", sff.Value);
                    }

                    if (sfg != null) {
                        sb.AppendFormat("{0} ", sfg.Value);
                    }
                }

                // The whole string is HTML-encoded once, so characters such as ampersands in a
                // subfield reach the template encoded.
                e.ReplacementValue = System.Net.WebUtility.HtmlEncode(sb.ToString());
                return;
            }

            if (string.Equals(e.Name, "detail2", StringComparison.OrdinalIgnoreCase)) {
                var sb = new StringBuilder();
                // The location and name are always written, even when empty, so a record with
                // neither gives "  ; ". Location "X" and name "Y" with ISBN "123" give "X Y ;
                // ISBN: 123 ".
                sb.AppendFormat("{0} {1} ; ", currentRecord.PublisherLocation, currentRecord.PublisherName);

                if (!string.IsNullOrEmpty(currentRecord.Isbn)) {
                    sb.AppendFormat("ISBN: {0} ", currentRecord.Isbn);
                }

                if (!string.IsNullOrEmpty(currentRecord.Issn)) {
                    sb.AppendFormat("ISSN: {0} ", currentRecord.Issn);
                }

                e.ReplacementValue = System.Net.WebUtility.HtmlEncode(sb.ToString());
                return;
            }

            e.ReplacementValue = string.Empty;
        }

        /// <summary>
        /// Handles the editor's buttons by caption. Only "Custom" and "Most Recent" do anything.
        /// The sender is cast to MRUEdit, so another editor type would throw here.
        /// </summary>
        private void repositoryItemCustom_ButtonClick(object sender, ButtonPressedEventArgs e) {
            if (e.Button.Caption == "Custom") {
                var edit = (MRUEdit)sender;
                // Bounds is relative to the parent, so Right minus Width is the editor's left edge
                // and Bottom its lower edge, and the parent converts that point to screen
                // coordinates. Bounds (10, 20, 200, 24) gives left 210 - 200 = 10 and bottom 44,
                // so the popup opens at (10, 44) in parent coordinates, just under the editor.
                var showPoint = edit.Parent.PointToScreen(new Point((edit.Bounds.Right - edit.Width), edit.Bounds.Bottom));
                popupControlCustomSearch.ShowPopup(showPoint);
                return;
            }

            // Opens the editor's own drop-down of recent entries. The return skips the remaining
            // checks, and any other caption falls through with no effect.
            if (e.Button.Caption == "Most Recent") {
                var edit = (MRUEdit)sender;
                edit.ShowPopup();
                return;
            }
        }
    }
}
