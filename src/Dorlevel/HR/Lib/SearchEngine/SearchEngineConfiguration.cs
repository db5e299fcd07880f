/*
 * Reads the "SearchEngineSettings" configuration section once into the static Settings instance.
 * When the section is absent, the constructor returns early and every property keeps its type
 * default.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.HR.DTO.SearchEngine;

namespace Dorlevel.HR.Lib.SearchEngine
{
    public class SearchEngineConfiguration
    {
        public static readonly SearchEngineConfiguration Settings = new SearchEngineConfiguration((NameValueCollection)ConfigurationManager.GetSection("SearchEngineSettings"));

        public SearchEngineConfiguration(NameValueCollection config)
        {
            if (config == null)
                return;
            // A missing key gives false. A present value goes through Convert.ToBoolean, which
            // throws on text other than true or false.
            SearchIsEnabled = config["SearchIsEnabled"].Assigned() ? Convert.ToBoolean(config["SearchIsEnabled"]) : false;
            IndexFolderDirectoryPath = config["IndexFolderDirectoryPath"].Assigned() ? config["IndexFolderDirectoryPath"] : null;
            IndexLanguage = GetLanguage(config["IndexLanguage"]);
            SyncWithDbWhenProjectStarting = config["SyncWithDbWhenProjectStarting"].Assigned() ? Convert.ToBoolean(config["SyncWithDbWhenProjectStarting"]) : false;
        }

        private DocumentSearchIndexLanguageEnum GetLanguage(string configLanguage)
        {

            // An empty or missing value falls back to Turkish.
            if (!configLanguage.Assigned())
                return DocumentSearchIndexLanguageEnum.Turkish;

            // Upper-cases the value and runs it through ConvertFromTurkish. Any result containing
            // "EN" selects English, and everything else selects Turkish.
            if (TurkishConvertor.ConvertFromTurkish(configLanguage.ToUpper()).Contains("EN"))
                return DocumentSearchIndexLanguageEnum.English;


            return DocumentSearchIndexLanguageEnum.Turkish;

        }
        public DocumentSearchIndexLanguageEnum IndexLanguage { get; private set; }

        public string IndexFolderDirectoryPath { get; private set; }

        public bool SearchIsEnabled { get; private set; }

        public bool SyncWithDbWhenProjectStarting { get; private set; }
    }
}
