/*
 * Base for script commands that send a notification through the server's template engine. A
 * subclass turns the script arguments into an EmailCommandData. Execute loads the named template
 * for its site, lets any non-empty subject or address from the script replace the template's
 * value, then generates and sends the notification. Failures before sending, such as bad arguments
 * or a missing template, throw. A failure while sending is instead logged and written to the event
 * log.
 */
using System;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainLogic.Notification;
using RalbeTec.ILLiad.DomainLogic.Templates.Notification;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Models;
using RalbeTec.Scripting.LuaApi;
using log4net;

namespace RalbeTec.ILLiad.Client.ScriptingSupport
{
    /// <summary>
    /// Sends an email from the ILLiad server.
    /// </summary>
    public abstract class SendNotificationCommand : IScriptCommand
    {
        /// <summary>
        /// Carries what a subclass gathered from the script: the template name, the site, an
        /// optional subject, a reference value used only in error messages, the data that fills the
        /// template, and optional addresses.
        /// </summary>
        protected class EmailCommandData
        {
            public string Site { get; private set; }
            public string TemplateName { get; private set; }
            public string Subject { get; private set; }
            public object EmailReference { get; private set; }
            public INotificationTemplateData TemplateData { get; private set; }

            public string ToAddress { get; set; }
            public string FromAddress { get; set; }
            public string CCAddress { get; set; }
            public string BCCAddress { get; set; }

            public EmailCommandData(string site, string templateName, string subject, object emailReference, INotificationTemplateData templateData)
            {
                // A blank site falls back to the configured site, and to the default site resource
                // when that setting is also empty.
                if (String.IsNullOrWhiteSpace(site))
                {
                    Site = !String.IsNullOrEmpty(Settings.Site) ? Settings.Site : RalbeTec.ILLiad.Client.Properties.Resources.DefaultSite;
                }
                else
                {
                    Site = site;
                }

                TemplateName = templateName;
                Subject = subject;
                EmailReference = emailReference;
                TemplateData = templateData;
            }
        }

        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Resolved once per command instance and shared with subclasses, which look up their data
        /// through it before Execute uses it for the template and notification services.
        /// </summary>
        protected IUnitOfWork _unitOfWork = TypeResolver.Resolve<IUnitOfWork>();
        public abstract string CommandName { get; }

        protected abstract EmailCommandData GetEmailCommandData(object[] parameters);
  
        public bool ThrowError
        {
            get { return false; }
        }

        public void Execute(ScriptCommandEventArgs args)
        {
            var emailData = GetEmailCommandData((object[])args.Parameters);
            var templateService = new NotificationTemplateService(_unitOfWork);
            // The template is looked up by name and site; if none is found, the command stops
            // before any notification is generated.
            var emailTemplate = templateService.RetrieveNotificationTemplate(emailData.TemplateName, emailData.Site, true);
            if (emailTemplate == null)
                throw new ArgumentException(string.Format("Notification Template {0} could not be found for NVTGC {1}", emailData.TemplateName, emailData.Site), "templateName");

            // Null and empty values leave the template's own subject and addresses in place, so a
            // script overrides only what it passes.
            if (!String.IsNullOrEmpty(emailData.Subject))
                emailTemplate.Subject = emailData.Subject;
            if (!string.IsNullOrEmpty(emailData.ToAddress))
            {
                log.DebugFormat("Using To address provided by addon. {0}", emailData.ToAddress);
                emailTemplate.ToAddress = emailData.ToAddress;
            }
            if (!string.IsNullOrEmpty(emailData.CCAddress))
            {
                log.DebugFormat("Using CC address provided by addon. {0}", emailData.CCAddress);
                emailTemplate.CCAddress = emailData.CCAddress;
            }
            if (!string.IsNullOrEmpty(emailData.BCCAddress))
            {
                log.DebugFormat("Using BCC address provided by addon. {0}", emailData.BCCAddress);
                emailTemplate.BCCAddress = emailData.BCCAddress;
            }
            if (!string.IsNullOrEmpty(emailData.FromAddress))
            {
                log.DebugFormat("Using From address provided by addon. {0}", emailData.FromAddress);
                emailTemplate.FromAddress = emailData.FromAddress;
            }

            var sendEmailService = new NotificationService(_unitOfWork, Settings.StaffUsername);
            var email = sendEmailService.GenerateNotification(emailTemplate, emailData.TemplateData);
            // Only the sending step is guarded. The error log records just the exception message,
            // the full exception is logged only when debug logging is on, and an event log entry
            // then names the notification's reference type and reference.
            try
            {
                sendEmailService.SendNotification(email);
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error when sending a notification via an addon with a template data type of {0} and a reference value of {1}. ({2})", emailData.TemplateData.ToString(), emailData.EmailReference, ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }

                //Save an event log entry
                RalbeTec.ILLiad.Utility.AddEventLogEntry("Notification", String.Format("Error when sending notification for {0} {1} - {2}", EnumExtension.GetDisplayString(email.NotificationReferenceType), email.NotificationReference, ex.Message));
            }
        }
    }
}
