/*
 * Each time the object is enabled, this reveals the bulletsToLoad sprites one by one in array
 * order, with a short pause after each.
 */
using UnityEngine;

public class LoadingBullet : MonoBehaviour
{
    public UISprite[] bulletsToLoad;

    void Start()
    {
    }

    void Update()
    {
    }

    void OnEnable()
    {
        StartCoroutine(showAnimation());
    }

    System.Collections.IEnumerator showAnimation()
    {
        for (int i = 0; i < bulletsToLoad.Length; ++i)
        {
            bulletsToLoad[i].gameObject.SetActive(true);
            // The pause is 0.091 seconds per sprite, so ten sprites take about 0.91 seconds.
            yield return new WaitForSeconds(0.091f);
        }
    }
}
