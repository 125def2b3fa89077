using UnityEngine;
using UnityEngine.UI;

public class Bar_TimePut : MonoBehaviour
{
    [SerializeField] private int _nam;
    [SerializeField] private Text _text_time;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Copies the countdown text that CookingTime writes every frame; an empty string means
        // this appliance is not cooking.
        _text_time.text = CookingTime.Bar_Time[_nam];
    }
}
