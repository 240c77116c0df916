/*
 * Builds a slime profile with skills in slots 1 and 3 and slot 2 empty. It prints the ability
 * count and each ability name, then converts the profile with GetEnemyStats. Last, it prints the
 * rewards and each base stat read under the false, false flag pair.
 */
using System;
using GalraVik.CloudMeadow.Combat;
using GalraVik.CloudMeadow.Enum;
using GalraVik.CloudMeadow.Monsters;

// Does the editor's part: makes a profile, fills it and prints what each job returns.
public static class Program {
  public static void Main() {
    MonsterProfile profile = new MonsterProfile() {
      DefaultName = "Slime",
      MonsterSkill1 = new Ability() { name = "Bounce" },
      MonsterSkill3 = new Ability() { name = "Ooze" },
      BasePhysique = 4,
      BaseStamina = 6,
      BaseIntuition = 2,
      BaseSwiftness = 3,
      XPReward = 10,
      KoronaReward = 5,
      LargeEnemy = true
    };
    Console.WriteLine( "AbilityCount: " + profile.AbilityCount );
    foreach( Ability ability in profile.Abilities() ) Console.WriteLine( "Ability: " + ability.name );
    MonsterStats stats = profile.GetEnemyStats;
    Console.WriteLine( $"{stats.Name}: XP {stats.XPReward}, Korona {stats.KoronaReward}, large {stats.LargeEnemy}" );
    // Walks the four StatModifiers in declared order; a pair GetEnemyStats never wrote would print
    // 0.
    foreach( StatModifiers stat in Enum.GetValues<StatModifiers>() ) Console.WriteLine( $"{stat}: {stats[stat, false, false]}" );
  }
}
