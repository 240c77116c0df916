/*
 * Stores a monster's sprites, name, type, up to four ability slots, base stats and enemy reward
 * data as a Unity asset. Empty ability slots are null, and both AbilityCount and Abilities() skip
 * them. GetEnemyStats turns the enemy fields into a new MonsterStats for combat.
 */
using System.Collections.Generic;
using GalraVik.CloudMeadow.Combat;
using GalraVik.CloudMeadow.Enum;
using GalraVik.CloudMeadow.Inventory;
using GalraVik.CloudMeadow.Utilities;
using UnityEngine;

namespace GalraVik.CloudMeadow.Monsters {
  [CreateAssetMenu( menuName = "MonsterProfile" )]
  public class MonsterProfile : ScriptableObject {
    public Sprite FullBodySprite;
    public Sprite Protrait;
    public string DefaultName;
    public MonsterType Type;
    public Gender Gender;
    public Ability MonsterSkill1;
    public Ability MonsterSkill2;
    public Ability MonsterSkill3;
    public Ability MonsterSkill4;
    public InventoryEntry Essence;
    public InventoryEntry Byproduct;
    public ShadowSize ShadowSize;
    public float ShadowScale;
    public Vector2 ShadowOffset;

    /// <summary>
    /// Counts only filled slots; with skills 1 and 3 set, this gives 1+0+1+0 = 2.
    /// </summary>
    public int AbilityCount { get { return ( MonsterSkill1 == null ? 0 : 1 ) +
                                           ( MonsterSkill2 == null ? 0 : 1 ) +
                                           ( MonsterSkill3 == null ? 0 : 1 ) +
                                           ( MonsterSkill4 == null ? 0 : 1 ); } }

    public int BasePhysique;
    public int BaseStamina;
    public int BaseIntuition;
    public int BaseSwiftness;

    public bool Enemy;
    public int XPReward;
    public int KoronaReward;
    public bool LargeEnemy;
    public ItemChance[] LootTable;

    //special function to package enemy information into a dataset that can be consumed by the combat system quickly
    public MonsterStats GetEnemyStats { get {
      // A new MonsterStats is built on every read of this property, but LootTable still refers to
      // this asset's array.
      MonsterStats stats = new MonsterStats() {
        Name = DefaultName,
        XPReward = XPReward,
        KoronaReward = KoronaReward,
        LargeEnemy = LargeEnemy,
        LootTable = LootTable
      };
      stats[StatModifiers.Physique, false, false] = BasePhysique;
      stats[StatModifiers.Stamina, false, false] = BaseStamina;
      stats[StatModifiers.Intuition, false, false] = BaseIntuition;
      stats[StatModifiers.Swiftness, false, false] = BaseSwiftness;
      return stats;
} }

    /// <summary>
    /// Yields filled slots lazily in slot order, so with slot 2 empty, slot 3's ability comes
    /// second.
    /// </summary>
    public IEnumerable<Ability> Abilities() {
      if( MonsterSkill1 != null ) yield return MonsterSkill1;
      if( MonsterSkill2 != null ) yield return MonsterSkill2;
      if( MonsterSkill3 != null ) yield return MonsterSkill3;
      if( MonsterSkill4 != null ) yield return MonsterSkill4;
    }
  }
}
