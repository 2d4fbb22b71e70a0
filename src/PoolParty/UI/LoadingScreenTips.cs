/*
 * On awake, shows one random entry of tipsList in tipsMessage; integer Random.Range excludes
 * Count, so the index stays in range.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;

namespace PoolParty.UI
{
    public class LoadingScreenTips : MonoBehaviour
    {

        public TextMeshProUGUI tips;
        public TextMeshProUGUI tipsMessage;

        public List<string> tipsList;

        void Awake()
        {

            int tip = Random.Range(0, tipsList.Count);

            tipsMessage.text = tipsList[tip];

        }


    }
}
