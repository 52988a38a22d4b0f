    /*
     * Flashes a siren by swapping which of two light objects is active every 0.3 seconds, in an
     * endless coroutine started from Start, so one blue-red cycle takes 0.6 seconds.
     */
    using UnityEngine;
    using System.Collections;

    public class Siren : MonoBehaviour
    {
        public GameObject RedLight;
        public GameObject BlueLight;


        void Start()
        {
            StartCoroutine(show());
        }

        IEnumerator show()
        {

            while (true)
            {
                BlueLight.SetActive(true);
                RedLight.SetActive(false);
                yield return new WaitForSeconds(0.3f);
                BlueLight.SetActive(false);
                RedLight.SetActive(true);
                yield return new WaitForSeconds(0.3f);
            }

        }
    }
