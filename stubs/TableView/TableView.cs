// Stand-in for the TableView list library (TableViewController<T>, TableViewCell<T>): the
// controller makes one cell per row of tableData from its inactive cell template, under the
// ScrollRect's content (or beside the template), and gives each cell its row with UpdateContent.
// A tap on a cell is the controller's OnPressCell(cell), which the host calls.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TableViewCell<T> : ViewController
{
	public int DataIndex { get; set; }

	public virtual void UpdateContent (T itemData)
	{
	}
}

public class TableViewController<T> : ViewController
{
	protected List<T> tableData = new List<T> ();
	[SerializeField] private GameObject cellBase;
	private readonly List<GameObject> _cells = new List<GameObject> ();

	protected virtual float CellHeightAtIndex (int index)
	{
		return 0f;
	}

	protected virtual void Awake ()
	{
		cellBase.SetActive (false);
	}

	protected virtual void Start ()
	{
	}

	// Rebuilds the cells from tableData, top to bottom.
	protected void UpdateContents ()
	{
		foreach (GameObject old in _cells) Destroy (old);
		_cells.Clear ();
		ScrollRect scroll = GetComponent<ScrollRect> ();
		Transform content = scroll != null && scroll.content != null ? scroll.content : cellBase.transform.parent;
		float y = 0f;
		for (int i = 0; i < tableData.Count; i++) {
			GameObject cell = Instantiate (cellBase, content);
			cell.name = cellBase.name + i;
			cell.transform.localPosition = new Vector3 (0f, -y, 0f);
			cell.SetActive (true);
			TableViewCell<T> view = cell.GetComponent<TableViewCell<T>> ();
			view.DataIndex = i;
			view.UpdateContent (tableData [i]);
			_cells.Add (cell);
			y += CellHeightAtIndex (i);
		}
	}
}

// The library's namespace, which some scripts name; its types above are global, as the others use them.
namespace TableView
{
}
