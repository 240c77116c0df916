/*
 * Ability adds nothing to ScriptableObject; scripts read only its inherited name.
 */
using UnityEngine;

namespace GalraVik.CloudMeadow.Combat {
  public class Ability : ScriptableObject { }
}
