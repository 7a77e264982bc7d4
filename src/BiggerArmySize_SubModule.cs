/*
 * Adds 200 to the size limit of the party led by the player's hero, by patching the game's limit
 * calculation with a Harmony postfix applied at module load.
 */
using HarmonyLib;
using TaleWorlds.MountAndBlade;
using TaleWorlds.CampaignSystem.SandBox.GameComponents.Party;
using TaleWorlds.CampaignSystem;
using TaleWorlds.Localization;

namespace BiggerArmySize
{
    internal class BiggerArmySize_SubModule : MBSubModuleBase
    {
        protected override void OnSubModuleLoad()
        {
            base.OnSubModuleLoad();

            var harmony = new Harmony("no.idea.whatthisdoes");
            // Applies every Harmony patch class in this assembly, including the postfix below.
            harmony.PatchAll();
        }

    }

    [HarmonyPatch(typeof(DefaultPartySizeLimitModel), "CalculateMobilePartyMemberSizeLimit")]
    internal class BiggerArmySize_Override
    {
        public static void Postfix(MobileParty party, StatExplainer explanation, ref int __result)
        {

            var bonus_text = new TextObject(@"Bigger Army Size");

            if (party.LeaderHero != null && party.LeaderHero == Hero.MainHero)
            {
                var bonus = new ExplainedNumber(__result, explanation);
                // The bonus is added under this label, so the explanation shows it; a base limit
                // of 100 becomes 300.
                bonus.Add(200, bonus_text);
                __result = (int)bonus.ResultNumber;
            }
        }
    }
}
