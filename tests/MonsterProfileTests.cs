/*
 * Checks that ability slots are counted and listed without empty ones, in slot order. Also checks
 * that GetEnemyStats copies name, rewards, size flag, loot array and base stats into a fresh
 * MonsterStats each call.
 */
using GalraVik.CloudMeadow.Combat;
using GalraVik.CloudMeadow.Enum;
using GalraVik.CloudMeadow.Monsters;
using GalraVik.CloudMeadow.Utilities;
using Xunit;

public class MonsterProfileTests {
  /// <summary>
  /// Distinct instances let the tests tell slots apart by reference; xUnit builds a new class
  /// instance per test.
  /// </summary>
  Ability first = new Ability(), third = new Ability(), fourth = new Ability();

  MonsterProfile WithGap() {
    // Slot 2 stays null, so filled slots surround a gap.
    return new MonsterProfile() { MonsterSkill1 = first, MonsterSkill3 = third, MonsterSkill4 = fourth };
  }

  [Fact]
  public void AbilityCountCountsSetSlots() {
    Assert.Equal( 3, WithGap().AbilityCount );
    Assert.Equal( 0, new MonsterProfile().AbilityCount );
  }

  [Fact]
  public void AbilitiesSkipsEmptySlotsInOrder() {
    // Expects slot order 1, 3, 4 with null slot 2 dropped.
    Assert.Equal( new[] { first, third, fourth }, WithGap().Abilities() );
    Assert.Empty( new MonsterProfile().Abilities() );
  }

  [Fact]
  public void GetEnemyStatsPackagesTheEnemy() {
    ItemChance[] loot = new ItemChance[] { new ItemChance() };
    MonsterProfile profile = new MonsterProfile() { DefaultName = "Slime", XPReward = 10, KoronaReward = 5, LargeEnemy = true,
      LootTable = loot, BasePhysique = 1, BaseStamina = 2, BaseIntuition = 3, BaseSwiftness = 4 };
    MonsterStats stats = profile.GetEnemyStats;
    Assert.Equal( "Slime", stats.Name );
    Assert.Equal( 10, stats.XPReward );
    Assert.Equal( 5, stats.KoronaReward );
    Assert.True( stats.LargeEnemy );
    // Same, not Equal: the stats must hold the profile's own array, not a copy.
    Assert.Same( loot, stats.LootTable );
    Assert.Equal( 1, stats[StatModifiers.Physique, false, false] );
    Assert.Equal( 2, stats[StatModifiers.Stamina, false, false] );
    Assert.Equal( 3, stats[StatModifiers.Intuition, false, false] );
    Assert.Equal( 4, stats[StatModifiers.Swiftness, false, false] );
    // A flag pair never written reads 0 through the indexer's default.
    Assert.Equal( 0, stats[StatModifiers.Physique, true, false] );
    // Each read of GetEnemyStats must return a new object, not a cached one.
    Assert.NotSame( stats, profile.GetEnemyStats );
  }
}
