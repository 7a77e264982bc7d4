// A plain stand-in for the game: what src uses, and a Main to load the mod.
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.SandBox.GameComponents.Party;

namespace TaleWorlds.Localization
{
    public class TextObject
    {
        private string _text;

        public TextObject(string text)
        {
            _text = text;
        }

        public override string ToString()
        {
            return _text;
        }
    }
}

namespace TaleWorlds.CampaignSystem
{
    public class Hero
    {
        public static Hero MainHero = new Hero();
    }

    public class MobileParty
    {
        public Hero LeaderHero;
    }

    public class StatExplainer : System.Collections.Generic.List<string>
    {
    }

    public struct ExplainedNumber
    {
        public float ResultNumber;
        private StatExplainer _explainer;

        public ExplainedNumber(float baseNumber, StatExplainer explainer)
        {
            ResultNumber = baseNumber;
            _explainer = explainer;
        }

        public void Add(float value, TaleWorlds.Localization.TextObject description)
        {
            ResultNumber += value;
            _explainer?.Add(description + " " + value);
        }
    }
}

namespace TaleWorlds.CampaignSystem.SandBox.GameComponents.Party
{
    public class DefaultPartySizeLimitModel
    {
        public virtual int CalculateMobilePartyMemberSizeLimit(MobileParty party, StatExplainer explanation)
        {
            // This stub always gives 100 and writes nothing to the explainer, while the game works
            // the limit out from the party and its leader.
            return 100;
        }
    }
}

namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected virtual void OnSubModuleLoad()
        {
        }

        public static void Main()
        {
            new BiggerArmySize.BiggerArmySize_SubModule().OnSubModuleLoad();
            foreach (var leader in new[] { Hero.MainHero, new Hero() })
            {
                var explanation = new StatExplainer();
                var limit = new DefaultPartySizeLimitModel().CalculateMobilePartyMemberSizeLimit(new MobileParty { LeaderHero = leader }, explanation);
                System.Console.WriteLine($"{limit} ({string.Join(", ", explanation)})");
            }
        }
    }
}
