/*
 * Holds the joined players' setup data and exposes the most recently awakened holder statically,
 * so other scripts can draw a random player's skin.
 */
using System.Collections.Generic;
using UnityEngine;

namespace PoolParty.PlayerComponents
{
    public class PlayerSetupData
    {
        public Texture skinTexture;
    }

    public class InputManagerHolder : MonoBehaviour
    {

        public static InputManagerHolder Instance;

        public List<PlayerSetupData> playersData;

        void Awake() => Instance = this;

        /// <summary>
        /// The upper bound is exclusive, so the index is 0 to Count−1 (0 or 1 with two players); an
        /// empty list makes the lookup throw.
        /// </summary>
        public PlayerSetupData GetRandomPlayerData() => playersData[Random.Range(0, playersData.Count)];
    }
}
