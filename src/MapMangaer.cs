/*
 * Creates and removes the map screen at run time from a template object kept inactive in the
 * scene. Opening clones the template under this object, then brings the cat timer up to date and
 * sets up the help check. Closing destroys the clone, and Open_Chk reports whether a clone is
 * present.
 */
using UnityEngine;

public class MapMangaer : MonoBehaviour {
    [SerializeField]
    private GameObject _menuCanvas;
    [SerializeField]
    private GameObject _scoreCanvas;

    [SerializeField]
    private GameObject _mapMainManagerPre;

    [SerializeField]
    private HelpChkMangaer _helpChkMangaer;

    private GameObject _mapMainManager;

    [SerializeField]
    private MapTimeMangaer _mapTimeMangaer;

    void Awake()
    {
        _mapMainManagerPre.SetActive(false);
    }
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		
	}

    private void map_Open()
    {
        _mapMainManager = Instantiate(_mapMainManagerPre, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        // Setting parent keeps the world position, so the scale and local position are reset right
        // after to put the copy at this object's origin.
        _mapMainManager.transform.parent = this.gameObject.transform;
        _mapMainManager.transform.localScale = new Vector3(1f, 1f, 1f);
        _mapMainManager.transform.localPosition = new Vector3(0f, 0f, 0f);
        _mapMainManager.SetActive(true);
        _mapTimeMangaer.Cat_Set();
        _helpChkMangaer.Syoki_Set(2);
    }

    public void Main_Open()
    {
        map_Open();
    }


    public void Main_Close()
    {
        Destroy(_mapMainManager);
    }

    /// <summary>
    /// Unity's null comparison treats a destroyed object as null. Destroy, however, takes effect at
    /// the end of the frame, so a check made in the same frame as Main_Close still returns true.
    /// </summary>
    public bool Open_Chk()
    {
        bool hantei = false;
        if (_mapMainManager!=null)
        {
            hantei = true;
        }

        return hantei;
    }

}
