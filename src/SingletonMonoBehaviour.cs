/*
 * Lazily finds and caches a scene object of type T for the static Instance. If none exists, it
 * logs an error, returns null and searches again on the next access.
 */
using UnityEngine;

//
// 継承するだけでMonoBehaviourがSingletonになるクラス
// クラス名を指定してinstanceを持つ
//
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour {
	
	static private T instance;

	static public T Instance 
	{
	    get 
		{
			if (instance == null) 
			{
				instance = (T)FindObjectOfType (typeof(T));
				
				if (instance == null) 
				{
					Debug.LogError (typeof (T) + "is nothing");
				}
			}
			
			return instance;
		}
	}
}
