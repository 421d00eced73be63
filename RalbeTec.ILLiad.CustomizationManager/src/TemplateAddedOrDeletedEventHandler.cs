/*
 * Declares a callback signature that takes a sender object and plain EventArgs, so it carries no
 * extra data.
 */
using System;

namespace RalbeTec.ILLiad.CustomizationManager
{
    public delegate void TemplateAddedOrDeletedEventHandler(Object server, EventArgs e);
}
