// Replacement for the Deputy plugin (com.Bog.Deputy): the skill balance fields that Main.cs reads.
namespace Skillstates.Deputy
{
    public class TriggerTap
    {
        public static float damageCoefficient = 1.5f;
    }

    public class ShootingStar
    {
        public static int maxShots = 6;
        public static float damageCoefficient = 1f;
    }

    public class CometDash
    {
        public static float damageCoefficient = 8f;
    }

    public class BulletHeaven
    {
        public static float damageCoefficient = 1.5f;
    }
}

namespace Deputy.Components
{
    public class RevolverProjectileBehavior
    {
        public static float bulletDamage = 0.8f;
        public static float blastDamage = 3f;
    }
}
