/*
 * Lazy singleton access for MonoBehaviours: the first read of Instance searches for a loaded
 * object of type T and caches it for later reads.
 */
using UnityEngine;

//singleton(シングルトン)を用いて処理を一箇所に集中させるクラス
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T instance;
    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = (T)FindObjectOfType(typeof(T));

                // When none exists, an error is logged and null is returned. The cache stays null,
                // so the next read searches again.
                if (instance == null)
                {
                    Debug.LogError(typeof(T) + "is nothing");
                }
            }

            return instance;
        }
    }
}
