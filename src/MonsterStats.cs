/*
 * Holds one enemy's name, rewards, size flag and loot, with stat values stored per stat and two
 * flags.
 */
using System.Collections.Generic;
using GalraVik.CloudMeadow.Enum;
using GalraVik.CloudMeadow.Utilities;

namespace GalraVik.CloudMeadow.Combat {
  public class MonsterStats {
    public string Name;
    public int XPReward;
    public int KoronaReward;
    public bool LargeEnemy;
    public ItemChance[] LootTable;
    /// <summary>
    /// The whole triple is the key, so (Physique, false, false) and (Physique, true, false) are
    /// separate entries.
    /// </summary>
    Dictionary<(StatModifiers, bool, bool), int> values = new Dictionary<(StatModifiers, bool, bool), int>();

    // An unwritten stat and flag pair reads 0.
    public int this[StatModifiers stat, bool flagA, bool flagB] {
      get { return values.GetValueOrDefault( ( stat, flagA, flagB ) ); }
      // Assigning the same triple again replaces the stored value rather than adding to it.
      set { values[( stat, flagA, flagB )] = value; }
    }
  }
}
