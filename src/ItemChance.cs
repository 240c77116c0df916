/*
 * Declares ItemChance as an empty class; MonsterStats keeps an array as its loot table.
 */
namespace GalraVik.CloudMeadow.Utilities {
  public class ItemChance { }
}
