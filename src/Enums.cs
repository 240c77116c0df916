/*
 * StatModifiers names the four base stats; the other three enums declare no members.
 */
namespace GalraVik.CloudMeadow.Enum {
  public enum StatModifiers { Physique, Stamina, Intuition, Swiftness }
  public enum MonsterType { }
  public enum Gender { }
  public enum ShadowSize { }
}
