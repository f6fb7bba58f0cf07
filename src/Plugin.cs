using BepInEx;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Managers;
using Jotunn.Utils;
using System.Collections.Generic;
using UnityEngine;

namespace JotunnModStub
{
    /// <summary>
    /// BepInEx plugin that registers one hammer piece, a rug, from an embedded asset bundle. The
    /// localized name and description keys must match the translation keys added in Awake, minus
    /// the leading "$".
    /// </summary>
    [BepInPlugin("JotunnModStub.Plugin", "Plugin", "1.0.0")]
    internal class Plugin : BaseUnityPlugin
    {
        // Localization instance used to register the translations
        public static CustomLocalization Localization = LocalizationManager.Instance.GetLocalization();

        private void Awake()
        {
            // Load asset from AssetBundle
            AssetBundle TrollRugBundle = AssetUtils.LoadAssetBundleFromResources("voxxrugtroll");

            // Requirement is four TrollHide, recoverable on deconstruction. Name and description
            // use "$" tokens so the game looks them up in the English translations below.
            PieceConfig conf = new PieceConfig();
            // Name as shown ingame
            conf.Name = "$zendara";
            // Description as shown ingame
            conf.Description = "$zendara_description";
            // What crafting station the recipe will be available at
            conf.PieceTable = "Hammer";
            // Requirment to build
            conf.AddRequirement(new RequirementConfig("TrollHide", 4, 0, true));

            // The translations that will be added to the game
            Localization.AddTranslation("English", new Dictionary<string, string>
                {
                    {"zendara", "Troll Rug"},
                    {"zendara_description", "Smells musty. Comb it often!"}
                });

            // Create a new custom piece reference with a config referance and add to Piece Manager
            PieceManager.Instance.AddPiece(new CustomPiece(TrollRugBundle, "rug_troll", false, conf));
        }
    }
}
