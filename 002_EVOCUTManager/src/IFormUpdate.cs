using System.Collections.Generic;
using System.Drawing;

namespace EVOCUTManager
{
    /// <summary>
    /// What the mediator calls on every registered form: language, edit state of the machine and
    /// feeder setups, and access to the form's texts and colours by control name.
    /// </summary>
    public interface IFormUpdate
    {
        string FormName { get; }
        void UpdateLanguage(Dictionary<string, string> languagePack);
        void MSSetupEditableUpdate(bool MSSetupEditable);
        void FBSetupEditableUpdate(bool FBSetupEditable);
        string GetText(string key);
        void SetTextboxText(string key, string text);
        void SetBackgroundColor(string key, Color color);
    }
}
