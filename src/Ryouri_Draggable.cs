/*
 * Lets the player drag a dish image. On press or drag start it reports _nam to _menuRyouri and
 * builds a copy of this Image under _dropRyouri. Every drag event then moves _dropRyouri to the
 * pointer. On release the copy's Ryouri_Move_End tweens it back to the press-time position and
 * destroys it. A successful Ryouri_Droppable drop removes the copy through Drag_Destroy.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

[RequireComponent(typeof(Image))]
public class Ryouri_Draggable : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IPointerUpHandler, IPointerDownHandler {
	private GameObject draggingObject;   // ドラッグ中のオブジェクト.
	private RectTransform canvasRectTransform; // キャンバス.
	/// <summary>
	/// World position of this object, taken in Start and again at every OnBeginDrag; the return
	/// tween heads here.
	/// </summary>
	private Vector3 _tap_path;
	private Ryouri_Move_End _move_End;
	private int _nam;
	[SerializeField]
	private MenuRyouri _menuRyouri;
	[SerializeField]
	private GameObject _dropRyouri;

	void Awake () {
	}

	void Start () {
		_tap_path=this.gameObject.transform.position;
	}
	public void Set_nam(int nam)
	{
		_nam = nam;
	}
	/// <summary>
	/// Pressing alone already builds the copy. When Unity later fires OnBeginDrag for the same
	/// gesture, the null check at its top destroys the first copy.
	/// </summary>
	public void OnPointerDown(PointerEventData eventData){
		this.OnBeginDrag(eventData);

	}

	/// PointerEventData.position のスクリーン座標を PointerEventData.pressEventCamera で
	/// ワールド座標に変換し、_dropRyouri の Transform.position へ代入.
	private void UpdateDraggingObjectPos (PointerEventData pointerEventData)
	{
		if (draggingObject != null) {
			Vector3 position = pointerEventData.position;

			Camera camera = pointerEventData.pressEventCamera;
			Vector3 worldPoint;
			// If the pointer cannot be projected onto the canvas plane, _dropRyouri keeps its last
			// position.
			if (RectTransformUtility.ScreenPointToWorldPointInRectangle (canvasRectTransform, position, camera, out worldPoint)) {
				_dropRyouri.transform.position = worldPoint;
				_dropRyouri.transform.rotation = canvasRectTransform.rotation;
			}
		}
	}

	public void OnBeginDrag (PointerEventData pointerEventData)
	{
		//draggingObjectが残っていたら消去.
		if (draggingObject != null) {
			GameObject.Destroy (draggingObject);
		}
		_menuRyouri.Serect_Ok (_nam);
		Image image = GetComponent<Image> ();  // ドラッグ中に表示するイメージ.

		draggingObject = new GameObject ("Dragging Object");
		draggingObject.transform.SetParent (_dropRyouri.transform);
		draggingObject.transform.localScale = Vector3.one;

		// The copy sits 80 units above _dropRyouri's origin in local space and moves with it.
		draggingObject.transform.localPosition = Vector3.zero+new Vector3 (0F, 80F, 0F);

		CanvasGroup canvasGroup = draggingObject.AddComponent<CanvasGroup> ();
		canvasGroup.blocksRaycasts = false;  // BlocksRaycasts をオフにしてドロップスロットがドロップイベントを受け取れるように.

		Image draggingObjectImage = draggingObject.AddComponent<Image> ();
		draggingObjectImage.sprite = image.sprite;

		// 大きさ、色、マテリアル、スケールが同じになるようにする.
		draggingObjectImage.rectTransform.sizeDelta = image.rectTransform.sizeDelta;
		draggingObjectImage.color = image.color;
		draggingObjectImage.material = image.material;
		draggingObjectImage.transform.localScale = image.transform.localScale;

		// canvasRectTransform is set only here, and UpdateDraggingObjectPos needs it.
		canvasRectTransform = draggingObjectImage.canvas.transform as RectTransform;
		draggingObjectImage.gameObject.AddComponent<Ryouri_Move_End> ();
		_move_End = draggingObjectImage.GetComponent<Ryouri_Move_End> ();
		UpdateDraggingObjectPos (pointerEventData);
		_tap_path=this.gameObject.transform.position;
	}

	public void OnDrag (PointerEventData pointerEventData)
	{
		UpdateDraggingObjectPos (pointerEventData);
	}
	public void OnEndDrag (PointerEventData pointerEventData)
	{
		obj_return ();
	}
	public void OnPointerUp(PointerEventData eventData){
		this.OnEndDrag (eventData);
	}

	private void obj_return(){
		// _move_End belongs to the most recent copy, and it is null until the first OnBeginDrag.
		_move_End.Tween_Start (_tap_path);
	}
	public void Drag_Destroy(){
		GameObject.Destroy (draggingObject);
	}

}
