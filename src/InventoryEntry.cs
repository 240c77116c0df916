/*
 * Declares InventoryEntry as a class with no members.
 */
namespace GalraVik.CloudMeadow.Inventory {
  public class InventoryEntry { }
}
