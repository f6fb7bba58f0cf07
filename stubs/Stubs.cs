// Stand-ins for Unity, BepInEx and Jotunn, which no registry here serves.
using System;
using System.Collections.Generic;
using System.Reflection;
using Jotunn.Configs;
using Jotunn.Entities;
using UnityEngine;

namespace UnityEngine
{
    public class AssetBundle { }
}

namespace BepInEx
{
    public class BaseUnityPlugin { }

    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// The arguments are ignored here, while BepInEx's attribute keeps them as GUID, Name and
        /// Version.
        /// </summary>
        public BepInPlugin(string GUID, string Name, string Version) { }
    }
}

namespace Jotunn.Configs
{
    public record RequirementConfig(string Item, int Amount, int AmountPerLevel, bool Recover);

    public class PieceConfig
    {
        public string Name, Description, PieceTable;
        public List<RequirementConfig> Requirements = new();
        public void AddRequirement(RequirementConfig requirement) => Requirements.Add(requirement);
    }
}

namespace Jotunn.Entities
{
    public class CustomLocalization
    {
        public Dictionary<string, Dictionary<string, string>> Translations = new();
        public void AddTranslation(string language, Dictionary<string, string> words) => Translations[language] = words;
    }

    public record CustomPiece(AssetBundle Bundle, string AssetName, bool FixReference, PieceConfig Config);
}

namespace Jotunn.Managers
{
    public class LocalizationManager
    {
        public static LocalizationManager Instance = new();
        private readonly CustomLocalization localization = new();
        public CustomLocalization GetLocalization() => localization;
    }

    public class PieceManager
    {
        public static PieceManager Instance = new();
        public List<CustomPiece> Pieces = new();
        public void AddPiece(CustomPiece piece) { if (piece.Bundle != null) Pieces.Add(piece); }
    }
}

namespace Jotunn.Utils
{
    public static class AssetUtils
    {
        /// <summary>
        /// This stub only checks for a manifest resource whose name ends with name and returns an
        /// empty bundle or null, while Jotunn loads the bundle's contents from that resource.
        /// </summary>
        public static AssetBundle LoadAssetBundleFromResources(string name) =>
            Array.Exists(Assembly.GetCallingAssembly().GetManifestResourceNames(), r => r.EndsWith(name)) ? new AssetBundle() : null;
    }
}
