/*
 * Checks that Main.Awake fills LanguageAPI's Russian tokens with fixed character text and with
 * skill descriptions whose percentages come from the Deputy static fields as they stand when Awake
 * runs. Each test runs Awake itself through RussianTokens and reads the one static dictionary that
 * both tests share.
 */
using System.Collections.Generic;
using Xunit;

namespace DeputyTranslationMod.Tests
{
    // Both tests read LanguageAPI's static tokens and set the Deputy's static fields, so they stay in one class.
    public class MainTests
    {
        private const string Prefix = "BOG_DEPUTY_BODY_";

        /// <summary>
        /// Each call runs Awake again, and the stub's Add overwrites by key, so repeated runs
        /// update the same dictionary in place rather than adding entries.
        /// </summary>
        private static Dictionary<string, string> RussianTokens()
        {
            new Main().Awake();
            return R2API.LanguageAPI.Tokens["RU"];
        }

        [Fact]
        public void AwakeRegistersTheCharacterText()
        {
            var tokens = RussianTokens();

            Assert.Equal("Делегат", tokens[Prefix + "NAME"]);
            Assert.Equal("Роковая красотка", tokens[Prefix + "SUBTITLE"]);
            Assert.StartsWith("Делегат - агрессивная лихачка", tokens[Prefix + "DESCRIPTION"]);
            Assert.EndsWith("on Discord.</style>", tokens[Prefix + "DESCRIPTION"]);
            Assert.Equal("", tokens[Prefix + "LORE"]);
            Assert.Equal("", tokens[Prefix + "MASTERY_SKIN_NAME"]);
            Assert.Equal("..и она ушла, под грохот аплодисментов.", tokens[Prefix + "OUTRO_FLAVOR"]);
            Assert.Equal("Делегат: мастерство", tokens[Prefix + "MASTERYUNLOCKABLE_UNLOCKABLE_NAME"]);
            // This count holds whichever test runs first, provided Awake writes the same keys
            // every time.
            Assert.Equal(23, tokens.Count);
        }

        [Fact]
        public void SkillFiguresFollowTheDeputyFieldsWhenAwakeRuns()
        {
            // These values stay set after the test, since nothing resets the static fields.
            Skillstates.Deputy.TriggerTap.damageCoefficient = 2f;
            Deputy.Components.RevolverProjectileBehavior.bulletDamage = 0.5f;
            Deputy.Components.RevolverProjectileBehavior.blastDamage = 4f;
            Skillstates.Deputy.ShootingStar.maxShots = 4;
            Skillstates.Deputy.ShootingStar.damageCoefficient = 0.8f;
            Skillstates.Deputy.CometDash.damageCoefficient = 5f;
            Skillstates.Deputy.BulletHeaven.damageCoefficient = 2.5f;

            var tokens = RussianTokens();

            // Coefficients show as percentages, so a damageCoefficient of 2 gives 200%.
            Assert.EndsWith("<style=cIsDamage>200% урона</style>.", tokens[Prefix + "PRIMARY_SHOOT_DESCRIPTION"]);
            // The 6 does not follow ShootingStar.maxShots, which is 4 here, while a bulletDamage
            // of 0.5 gives 50%.
            Assert.Contains("<style=cIsDamage>6x50%</style>", tokens[Prefix + "SECONDARY_SLING_DESCRIPTION"]);
            Assert.EndsWith("<style=cIsDamage>400% урона</style>.", tokens[Prefix + "SECONDARY_SLING_DESCRIPTION"]);
            // A maxShots of 4 and a coefficient of 0.8 give 4x80%.
            Assert.EndsWith("<style=cIsDamage>4x80% урона</style>.", tokens[Prefix + "UTILITY_SHOOTINGSTAR_DESCRIPTION"]);
            Assert.Contains("500% урона</style>. <style=cIsUtility>Убийства", tokens[Prefix + "SPECIAL_SKULLBREAKER_DESCRIPTION"]);
            Assert.Contains("<style=cIsDamage>250% урона</style> за пулю", tokens[Prefix + "SPECIAL_BULLETHEAVEN_DESCRIPTION"]);
        }
    }
}
