/*
 * On start, applies random player setup data from the shared input manager instance to the model's
 * skin component.
 */
using PoolParty.PlayerComponents;
using UnityEngine;

public class ModelLoadingScreen : MonoBehaviour
{

    public Renderer bodyRenderer;
    public PlayerSkinClient skin;

    [ContextMenu("Update with texture")]
    void Start()
    {
        PlayerSetupData randomPlayerData = InputManagerHolder.Instance.GetRandomPlayerData();

        skin.UpdateSkinWithGivenData(randomPlayerData);
    }




}
