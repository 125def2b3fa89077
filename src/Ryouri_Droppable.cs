/*
 * Drop target: asks _charPutManager whether the dish can be put at index _seki_nam. If it can, the
 * copy is removed through the Ryouri_Draggable on the object where the drag began.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Ryouri_Droppable : MonoBehaviour, IDropHandler {
	[SerializeField]
	private int _seki_nam;
	[SerializeField]
	private CharPutManager _charPutManager;

	#region IDropHandler implementation
	public void OnDrop (PointerEventData pointerEventData)
	{
		bool _put_chk = _charPutManager.Drop_Kyaku (_seki_nam);
		if (_put_chk) {
			Ryouri_Draggable _ryouriDE = pointerEventData.pointerDrag.gameObject.GetComponent<Ryouri_Draggable> ();
			_ryouriDE.Drag_Destroy ();
		}
	}	
	#endregion
}
