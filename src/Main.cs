/*
 * A BepInEx plugin that, when it starts, registers Russian text for the tokens of the Deputy
 * character through R2API's LanguageAPI, tagged with the "RU" language. Awake builds each string
 * and registers it under the shared key prefix plus a suffix. Several skill descriptions embed
 * damage numbers read from static fields of the character mod's skill-state and projectile
 * classes. Those values are formatted into the text once, at startup.
 */
using BepInEx;
using System;

namespace DeputyTranslationMod
{
    /// <summary>
    /// Hard dependencies make BepInEx load both plugins before this one and skip this one if either
    /// is missing. Awake needs both, because it reads the character mod's static fields and calls
    /// LanguageAPI.
    /// </summary>
    [BepInDependency("com.Bog.Deputy", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("com.bepis.r2api.language", BepInDependency.DependencyFlags.HardDependency)]
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    public class Main : BaseUnityPlugin
    {
        /// <summary>
        /// BepInEx identifies the plugin by this GUID, so changing it breaks any dependency or
        /// config that refers to it.
        /// </summary>
        public const string PluginGUID = "Tormenia.DeputyRU";
        public const string PluginAuthor = "Tormenia";
        public const string PluginName = "DeputyRU";
        public const string PluginVersion = "1.0.2";
        /// <summary>
        /// Unity calls this once when the plugin component starts, and every registration happens
        /// here.
        /// </summary>
        public void Awake()
        {
            // The key prefix shared by all of the character's tokens.
            string prefix = "BOG_DEPUTY_BODY_";
            // Appended after the gameplay tips, so it appears at the end of the description,
            // styled with the game's rich-text style tags.
            string modNotesForParagraph2 = "<style=cShrine>Modder's Note:</style> <style=cUserSetting>Thank you for showing interest in <color=#e1c100>The Deputy</color>! For feedback and bug reports, please contact <style=cIsUtility>Sheriff#0000</style> on Discord.</style>";
            // Each pair of Environment.NewLine values starts a new paragraph, and the final three
            // leave extra space before the note. The open color tag tints the tips and the note
            // that follow.
            string description = "Делегат - агрессивная лихачка, восстанавлиющая справедливость на поле битвы с помощью парных револьверов и смертоносных ударов ногами." +
            "<color=#CCD3E0>" + Environment.NewLine + Environment.NewLine + "< ! > Спусковой крючок обладает превосходной точностью и стабильно растущим уроном, но его дальность ограничена в сравнении с другими дальнобойными Выжившими." + Environment.NewLine + Environment.NewLine + "< ! > Револьверы, брошенные Оружейной пращей, всегда будут целиться в ближайшего к себе врага." + Environment.NewLine + Environment.NewLine + "< ! > Палящая звезда может быть направлена вверх, если вы поднимете голову." + Environment.NewLine + Environment.NewLine + "< ! > Звёздное столкновение может наносить невероятный взрывной урон при больших значениях скорости передвижения. Используйте свои пушки, чтобы накопить заряды Неотступного преследования, а затем сделать из врагов решето." + Environment.NewLine + Environment.NewLine + Environment.NewLine;
            description += modNotesForParagraph2;

            string lore = "";


            // These end-of-run texts are registered under the OUTRO_FLAVOR and OUTRO_FAILURE keys
            // below.
            string outroFlavourText = "..и она ушла, под грохот аплодисментов.";
            string outroFailureText = "..и она исчезла, её бравада трагически закончилась.";


            // Keys are built as prefix plus suffix, e.g. "BOG_DEPUTY_BODY_NAME". The "RU" argument
            // files each entry under the Russian language only, leaving other languages' text
            // untouched.
            R2API.LanguageAPI.Add(prefix + "NAME", "Делегат", "RU");
            R2API.LanguageAPI.Add(prefix + "DESCRIPTION", description, "RU");
            R2API.LanguageAPI.Add(prefix + "SUBTITLE", "Роковая красотка", "RU");
            R2API.LanguageAPI.Add(prefix + "LORE", lore, "RU");
            R2API.LanguageAPI.Add(prefix + "OUTRO_FLAVOR", outroFlavourText, "RU");
            R2API.LanguageAPI.Add(prefix + "OUTRO_FAILURE", outroFailureText, "RU");

            R2API.LanguageAPI.Add(prefix + "DEFAULT_SKIN_NAME", "По умолчанию", "RU");
            R2API.LanguageAPI.Add(prefix + "MASTERY_SKIN_NAME", "", "RU");

            R2API.LanguageAPI.Add(prefix + "PASSIVE_NAME", "Неотступное преследование", "RU");
            R2API.LanguageAPI.Add(prefix + "PASSIVE_DESCRIPTION", "Делегат может бегать в любом направлении. Поражение врагов навыками даёт вам накапливающуюся прибавку к <style=cIsUtility>скорости передвижения</style>.", "RU");

            // Trigger Tap
            R2API.LanguageAPI.Add(prefix + "PRIMARY_SHOOT_NAME", "Спусковой крючок", "RU");
            // Multiplying the coefficient by 100 turns a fraction into a percentage: 0.8 becomes
            // "80". string.Format uses the current culture, so a non-integer result prints with
            // that culture's decimal separator.
            R2API.LanguageAPI.Add(prefix + "PRIMARY_SHOOT_DESCRIPTION", "<style=cIsUtility>Подвижность</style>. Выстрелите из револьверов средней дальности и нанесите " + string.Format("<style=cIsDamage>{0}% урона</style>.", Skillstates.Deputy.TriggerTap.damageCoefficient * 100f), "RU");

            // Spinning Revolvers
            R2API.LanguageAPI.Add(prefix + "SECONDARY_SLING_NAME", "Оружейная праща", "RU");
            // The "6x" bullet count is literal text. Only the per-bullet and blast percentages
            // come from the projectile class's static fields.
            R2API.LanguageAPI.Add(prefix + "SECONDARY_SLING_DESCRIPTION", "<style=cIsUtility>Подвижность</style>. Выкидывает два крутящихся револьвера.  " +

                string.Format("Каждый револьвер стреляет по ближайшим врагам, нанося им по <style=cIsDamage>6x{0}%</style> урона</style> за пулю, ", Deputy.Components.RevolverProjectileBehavior.bulletDamage * 100f)
                + string.Format("а затем взрывается, нанося <style=cIsDamage>{0}% урона</style>.", Deputy.Components.RevolverProjectileBehavior.blastDamage * 100f)

            , "RU");

            // shooting star (stun)
            R2API.LanguageAPI.Add(prefix + "UTILITY_SHOOTINGSTAR_NAME", "Палящая звезда", "RU");
            // {0} takes maxShots unscaled and {1} takes the coefficient times 100. For example, 6
            // and 0.5 give "6x50% урона".
            R2API.LanguageAPI.Add(prefix + "UTILITY_SHOOTINGSTAR_DESCRIPTION", "<style=cIsDamage>Оглушение</style>. Делегат прыгает вперёд и начинает отстреливать врагов под собой, нанося " + string.Format("<style=cIsDamage>{0}x{1}% урона</style>.", Skillstates.Deputy.ShootingStar.maxShots, Skillstates.Deputy.ShootingStar.damageCoefficient * 100f), "RU");

            // skullbreaker
            R2API.LanguageAPI.Add(prefix + "SPECIAL_SKULLBREAKER_NAME", "Звёздное столкновение", "RU");
            // The damage shown for this skill is read from the CometDash skill state's
            // coefficient.
            R2API.LanguageAPI.Add(prefix + "SPECIAL_SKULLBREAKER_DESCRIPTION", "<style=cIsUtility>Пробивание</style>. Делегат совершает <style=cIsUtility>рывок</style> вперёд и отскакивает от врага, нанося ему " + string.Format("<style=cIsDamage>{0}% урона</style>. <style=cIsUtility>Убийства обнуляют перезарядку вашего вспомогательного навыка</style>.", Skillstates.Deputy.CometDash.damageCoefficient * 100f), "RU");

            // bullet heaven
            R2API.LanguageAPI.Add(prefix + "SPECIAL_BULLETHEAVEN_NAME", "Пулевой рай", "RU");
            // Only the per-bullet percentage is formatted here. The shot count depends on attack
            // speed at run time, so the text describes it in words instead of giving a number.
            R2API.LanguageAPI.Add(prefix + "SPECIAL_BULLETHEAVEN_DESCRIPTION", "Прыгните высоко в воздух, а затем начните бешено отстреливать врагов под собой, нанося им по " + string.Format("<style=cIsDamage>{0}% урона</style> за пулю. Количество выстрелов растёт вместе с вашей скоростью атаки.", Skillstates.Deputy.BulletHeaven.damageCoefficient * 100f), "RU");

            // Mastery
            R2API.LanguageAPI.Add(prefix + "MASTERYUNLOCKABLE_ACHIEVEMENT_NAME", "Делегат: мастерство", "RU");
            R2API.LanguageAPI.Add(prefix + "MASTERYUNLOCKABLE_ACHIEVEMENT_DESC", "Играя за Делегата, пройдите игру или уничтожьтесь на уровне сложности «Сезон дождей».", "RU");
            // The achievement name and the unlockable name get identical text.
            R2API.LanguageAPI.Add(prefix + "MASTERYUNLOCKABLE_UNLOCKABLE_NAME", "Делегат: мастерство", "RU");

        }

    }
}
