/*
 * Loads one or more content strings from a URL-decoded request body into a new XTextDocument, then
 * has the control found by session id render it. The body is parsed into an object holding a
 * session id, optional page settings and an options object. The options give the format, base64
 * and output-mode flags and the content, which is a single value or an array. Every path after the
 * first guard sends a result string, a message and a success flag back through z0zfk.
 */
using RenraNia.Writer.Controls.Web;
using RenraNia.Writer.Dom;

using System; using System.Collections.Generic;

namespace zzz {
internal class LoadDocumentsCommand : WebServerCommand {
public override void z0km(z0ZzZzyhj context) {
// When this inherited check returns true, the command stops without sending any reply.
if (this.z0zfk(context)) { return; }
string input = context.z0jdk().ReadAllInputString();
input = System.Web.HttpUtility.UrlDecode(input);
string result = string.Empty;
bool success = false;
string message = string.Empty;
string sessionId = string.Empty;
float viewClientWidth = 0f;
// An empty body gets a failure reply with message z0ZzZzqkf.z0idk, and nothing is parsed.
if (string.IsNullOrEmpty(input)) {
message = z0ZzZzqkf.z0idk;
success = false;
this.z0zfk(context.z0jdk(), result, message, success, true);
return;
}
// The parsing and option reads run outside the try block, so exceptions here do not become a reply
// message.
z0ZzZzuwk root = (z0ZzZzuwk)z0ZzZzodk.z0jdk(input);
z0ZzZzuwk options = root[z0ZzZzwff.z0cak] as z0ZzZzuwk;
sessionId = root[z0ZzZzplf.z0fak] == null ? null : root[z0ZzZzplf.z0fak].ToString();
// Page settings are applied to a throwaway document only to read its ViewClientWidth, which is
// later passed to each sub-document; without them the width stays 0.
z0ZzZzuwk pageSettingsData = root[z0ZzZzujf.z0gsk] as z0ZzZzuwk;
if (pageSettingsData != null) {
XMLWebOptions reader = XMLWebOptions.z0zfk_jiejie20250110151206(pageSettingsData);
XTextDocument tempDocument = new XTextDocument();
reader.z0zfk_jiejie20250110151206(tempDocument);
tempDocument.RefreshInnerView(false);
viewClientWidth = tempDocument.PageSettings.ViewClientWidth;
tempDocument.Dispose();
}
// Option values are lowercased, so they match the constants regardless of case; a missing key
// gives null.
string format = options[z0ZzZzukf.z0ysk] == null ? null : options[z0ZzZzukf.z0ysk].ToString().ToLower();
string base64Flag = options[z0ZzZzwlf.z0msk] == null ? null : options[z0ZzZzwlf.z0msk].ToString().ToLower();
string outputMode = options[z0ZzZzxhf.z0ddk] == null ? null : options[z0ZzZzxhf.z0ddk].ToString().ToLower();
if (string.IsNullOrEmpty(format)) {
format = z0ZzZzhzg.z0wsk;
}
bool asSubDocuments = options[z0ZzZzczg.z0sak] != null && options[z0ZzZzczg.z0sak].ToString().ToLower() == z0ZzZzlgf.z0xdk;
bool optionFlag = options[z0ZzZzjdf.z0adk] != null && options[z0ZzZzjdf.z0adk].ToString().ToLower() == z0ZzZzlgf.z0xdk;
List<string> contents = new List<string>();
List<z0ZzZzuwk> subDocumentOptions = new List<z0ZzZzuwk>();
// An array of content yields one string per element, and sub-document options are paired with it
// by index; for example, three contents and three options give three pairs.
z0ZzZzewk contentArray = options[z0ZzZzggf.z0lak] as z0ZzZzewk;
z0ZzZzewk subOptionArray = options[z0ZzZzikf.z0gak] as z0ZzZzewk;
if (contentArray != null && contentArray.z0zfk() > 0) {
for (int index = 0; index < contentArray.z0zfk(); index++) {
contents.Add(contentArray[index].ToString());
if (subOptionArray != null && subOptionArray.z0zfk() > 0) {
subDocumentOptions.Add((z0ZzZzuwk)subOptionArray[index]);
}
}
} else {
contents.Add(options[z0ZzZzggf.z0lak] == null ? null : options[z0ZzZzggf.z0lak].ToString());
}
try {
// If no control matches the session id, the reply carries the failure message z0ZzZzlkf.z0xsk.
z0ZzZzabk control = context.z0zfk(sessionId);
if (control == null) {
message = z0ZzZzlkf.z0xsk;
success = false;
} else {
control.z0wsk = true;
control.z0odk().z0jdk(true);
control.z0odk().z0gdk(optionFlag);
XTextDocument document = new XTextDocument();
document.z0qdk(format);
document.Options.z0gdk().z0zfk(false);
for (int index = 0; index < contents.Count; index++) {
string content = contents[index];
// Each content is wrapped as a sub-document, or loaded directly when a single non-null value is
// present, or else appended in order; two strings without the sub-document flag are therefore
// appended one after the other.
if (asSubDocuments) {
XTextSubDocumentElement subDocument = z0ZzZztmk.z0kdk(content, format, document, subDocumentOptions.Count > 0 ? subDocumentOptions[index] : null, base64Flag == z0ZzZzlgf.z0xdk, viewClientWidth);
document.z0vqk().Elements.Add(subDocument);
} else if (options[z0ZzZzggf.z0lak] != null && contents.Count == 1) {
if (base64Flag == z0ZzZzlgf.z0xdk) {
document.LoadFromBase64String(content, format);
} else {
document.LoadFromString(content, format);
}
} else {
if (base64Flag == z0ZzZzlgf.z0xdk) {
document.LoadUseAppendModeFromBase64String(content, format);
} else {
document.LoadUseAppendModeFromString(content, format);
}
}
}
// This output mode gets extra processing before the view refresh and renders through z0ldk or
// z0kdk, chosen by optionFlag.
if (outputMode == z0ZzZzjjf.z0vsk) {
document.z0qwk().z0zfk(true);
z0ZzZztmk.z0kdk(document, false, null);
}
document.RefreshInnerView(false);
if (control.z0udk() != null) {
document.z0ddk(control.z0udk());
}
if (outputMode == z0ZzZzjjf.z0vsk) {
if (optionFlag) {
result = control.z0ldk(new XTextDocumentList(document), false);
} else {
result = control.z0kdk(new XTextDocumentList(document));
}
} else if (outputMode == null || outputMode == z0ZzZzklf.z0zsk) {
control.z0ldk(z0ZzZzlhf.z0ndk + Environment.TickCount.ToString());
result = control.z0adk(document);
}
success = true;
control.z0adk();
document.Dispose();
}
} catch (Exception ex) {
message = this.z0zfk(ex);
success = false;
}
// Caught exceptions also reach this reply, with the message built by z0zfk(ex).
this.z0zfk(context.z0jdk(), result, message, success, true);
}

public LoadDocumentsCommand() { }public override string z0zp() { return z0ZzZzbkf.z0lak ;}

public override bool z0cp( z0ZzZzyhj context) { return this.z0zfk(
context.
z0jdk (),
                                   z0zp  (
  )
)   ; }}}
