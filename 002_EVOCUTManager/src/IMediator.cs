/*
 * Declares the contract a central mediator offers to forms that implement IFormUpdate:
 * registration, shared AppConfigSharedData, language packs, named MS and FB setups, feeder state,
 * serial-port access and data-grid control. Most data crosses it as string-keyed dictionaries,
 * either flat or nested one level. Update or Set methods take new values in, and Get methods hand
 * current values back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVOCUTManager
{
   
    public interface IMediator
    {
        /// <summary>
        /// Unregister takes the same IFormUpdate type that Register takes.
        /// </summary>
        void Register(IFormUpdate form);
        void Unregister(IFormUpdate form);
        Form GetMainForm();
        AppConfigSharedData Data { get; set; }

        /// <summary>
        /// Each EC data set has an Update method that takes a string-to-string dictionary and a Get
        /// method that returns one of the same shape.
        /// </summary>
        void UpdateECFeederAssembly(Dictionary<string, string> feederAssemblyData);
        void UpdateECMaschinenSetup(Dictionary<string, string> maschinenSetupData);
        void UpdateECGrundParameter(Dictionary<string, string> newValues);
        Dictionary<string, string> GetECFeederAssembly();
        Dictionary<string, string> GetECMaschinenSetup();
        Dictionary<string, string> GetECGrundParameter();

        void ChangeLanguage(string languageCode);
        Dictionary<string, string> GetCurrentLanguagePack();
        Dictionary<string, string> GetLanguageNames();

        /// <summary>
        /// The MS setup group pairs flat string-to-string dictionaries for a current setup with a
        /// nested dictionary from GetextraMSSetups, whose string keys map to inner string-to-string
        /// dictionaries.
        /// </summary>
        void ChangeExtraMSSetup(string languageCode);
        Dictionary<string, string> GetCurrentExtraMSSetups();
        Dictionary<string, string> GetExtraMSSetupsNames();
        string GetCurrentExtraMSSetupName();
        Dictionary<string, Dictionary<string, string>> GetextraMSSetups();
        void SetMSsetupisSystemEditable(bool isEditable);
        void MSSetupEditableChagne(bool MSSetupEditable);
        void AddXmlFileToExtraMSSetups(string filePath);
        void SaveMSSetupsAlsXmlFile(Dictionary<string, string> dict, string filePath);
        void MSSetupUpdate(Dictionary<string, string> MSSetupnow, string selectedConfig);
        void AddNewMSSetupUpdate(Dictionary<string, string> MSSetupnow, string selectedConfig);
        void AddNewextraMSSetupsName(string MSSetupsName);
        /// <summary>
        /// The FB setup group matches the MS group member for member, except that it has no
        /// counterpart to ChangeExtraMSSetup.
        /// </summary>
        Dictionary<string, string> GetCurrentExtraFBSetups();
        string GetCurrentExtraFBSetupName();
        Dictionary<string, string> GetExtraFBSetupsNames();
        Dictionary<string, Dictionary<string, string>> GetExtraFBSetups();
        void SetFBsetupisSystemEditable(bool isEditable);
        void FBSetupEditableChagne(bool MSSetupEditable);
        void AddXmlFileToExtraFBSetups(string filePath);
        void SaveFBSetupsAlsXmlFile(Dictionary<string, string> dict, string filePath);
        void FBSetupUpdate(Dictionary<string, string> FBSetupnow, string selectedConfig);
        void AddNewFBSetupUpdate(Dictionary<string, string> FBSetupnow, string selectedConfig);
        void AddNewExtraFBSetupsName(string FBSetupsName);
        /// <summary>
        /// These lookups map strings to ColorInfo values, to int values and to lists of strings.
        /// </summary>
        Dictionary<string, ColorInfo> GetColorMappingsSetups();
        Dictionary<string, int> GetUnitIdMappings();
        Dictionary<string, List<string>> GetSlotMappings();


        /// <summary>
        /// Handlers attached to OnStateChange receive a FeederState argument, which is the same
        /// type as CurrentFeederState and ReadFeederState.
        /// </summary>
        FeederState CurrentFeederState { get; set; }
        void ChangeFeederState(FeederState newState);
        event Action<FeederState> OnStateChange;
        FeederState ReadFeederState();
        void CreateAndWriteDefaultSetup(string filePath);
        /// <summary>
        /// Because this method is generic, a caller can pass a value of any type for the named
        /// element.
        /// </summary>
        void UpdateConfigurationSetting<T>(string elementName, T value);
        void LoadFeederDataIntoDictionaries(string filePath);
        void RegisterComponent(IFormUpdate component);

        void CompareSlotsAndSetColor();
        void ChangeTextBoxMainForm(string text);
        void ChangeTextBoxFeederAssembly(string text);
        string[] GetAvailableCOMPorts();
        /// <summary>
        /// These three parameter reads report their outcome only as a bool.
        /// </summary>
        bool GetParameter();
        bool GetGrundParameter();
        bool GetFeedereinstellungenParameter();
        /// <summary>
        /// These two getters expose EvoCutComIo objects directly, so callers can work with the
        /// serial interface and the flash dialog themselves.
        /// </summary>
        EvoCutComIo.SerialInterface GetSerialInterface();
        EvoCutComIo.FlashDlg GetFlashDlg();
        void SetECconnected(bool IsECConnected);
        bool GetECconnected();
        void NotifyTextBox4Change();

        /// <summary>
        /// Leitungen data has the same nested dictionary shape as GetextraMSSetups.
        /// </summary>
        void SetLeitungenData(Dictionary<string, Dictionary<string, string>> newleitung);
        Dictionary<string, Dictionary<string, string>> GetLeitungenData();

        int GetDataGridViewRowCount();
        Setup Getdgsetup();
        bool ECSetupupload(Dictionary<string, string> ECCurrentSetup);
        bool GetbEditMode();
        void ChangeProgramSetting();
        void InitializeECData();
        void InitializeFeederviewer();

        bool GetLeitungenEC2PC();
        void NotifyCheckFeederviewer();
        Dictionary<string, Dictionary<string, string>> GetMMInchMapping();
        void NotifayProcessFile(string filePath);
        void EnableDataGridViewValidation();
        void DisableDataGridViewValidation();
        void initializeFBSetup();
        void InitializeECFeederAssembly();

        void InitializeECMaschinenSetup();

        void NotifyCreateEmptyDatagrid();

        /// <summary>
        /// Log takes only a message string, with no level or category.
        /// </summary>
        void Log(string message);

        
    }

}
