/*
 * Puts a player's skin texture on the body renderer's material as its main texture.
 */
using UnityEngine;

namespace PoolParty.PlayerComponents
{
    public class PlayerSkinClient : MonoBehaviour
    {

        public Renderer bodyRenderer;

        public void UpdateSkinWithGivenData(PlayerSetupData playerData) => bodyRenderer.material.mainTexture = playerData.skinTexture;
    }
}
