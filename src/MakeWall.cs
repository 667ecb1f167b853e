/*
 * Builds four walls from one prefab around what the main camera sees at depth 100. Start creates
 * the walls once. After that, setWall runs at start and again every frame from Update. It turns
 * screen corners into world points and uses them to place, scale and rotate the existing walls.
 */
using UnityEngine;

//Cameraを基準に壁を作る
public class MakeWall : MonoBehaviour {
	//外壁の角(四隅の座標)
	private Vector3 tl;
	private Vector3 tr;
	private Vector3 bl;
	private Vector3 bl2;

    // 壁のオブジェクト(Square.prefab)
    public GameObject wallPrefab;

	//壁
	private GameObject wt;
	private GameObject wb;
	private GameObject wl;
	private GameObject wr;

	// Use this for initialization
	void Start () {
        // 壁を作る
        wr = Instantiate(wallPrefab) as GameObject;
        wl = Instantiate(wallPrefab) as GameObject;
        wt = Instantiate(wallPrefab) as GameObject;
        wb = Instantiate(wallPrefab) as GameObject;

        // cameraを基準に壁を配置する
        setWall();
	}
	
	// Update is called once per frame
	void Update () {
		setWall();
	}

	/// <summary>
	/// Screen y=0 is the bottom edge, so tl and tr lie on the bottom edge and bl lies on the top
	/// edge.
	/// </summary>
	void setWall()
	{
		float x = Screen.width;
		float y = Screen.height;
		float z = 100f;
		Vector3 screenPostion;

		// 画面を四角で囲み構成座標を取得する
		// トップ左下
		screenPostion = new Vector3(0f, 0f, z);
		tl = Camera.mainCamera.ScreenToWorldPoint(screenPostion);

		// トップ右下
		screenPostion = new Vector3(x, 0f, z);
		tr = Camera.mainCamera.ScreenToWorldPoint(screenPostion);
		
		// 低位置
		screenPostion = new Vector3(0f, y, z);
		bl = Camera.mainCamera.ScreenToWorldPoint(screenPostion);

		// 下部の帯　使わない場合は0にする
		float tabYPos = 50f;
		if(MyUtility.IsTablet())
		{
			tabYPos = 90f * MyUtility.ScreenScale();
		}
		else
		{
			tabYPos = 50f * MyUtility.ScreenScale();
		}
		// With the band height at zero, bl2 is the same point as bl.
		tabYPos = 0f;
		screenPostion = new Vector3(0f, y - tabYPos, z);
		bl2 = Camera.mainCamera.ScreenToWorldPoint(screenPostion);

		////////////////////////////////////////////////////////////////////////////////////
		// 壁の配置と回転を設定する
		float width = Vector3.Distance(tl, tr);
		float height = Vector3.Distance(tl, bl);
		float depth = 30f;	// 深さ
		// right wall
		wr.transform.position = new Vector3(width*0.5f, 0f, 0f);
		wr.transform.localScale = new Vector3(width, height, depth);

		// left wall
		wl.transform.position = new Vector3(-width*0.5f, 0f, 0f);
		wl.transform.localScale = new Vector3(width, height, depth);
		wl.transform.rotation = Quaternion.AngleAxis(180f, Vector3.back);

		// top wall
		wt.transform.position = new Vector3(0f, height*0.5f, 0f);
		// The wall is turned 90 degrees, so the scale swaps height and width to span the screen
		// horizontally.
		wt.transform.localScale = new Vector3(height, width, depth);
		wt.transform.rotation = Quaternion.AngleAxis(-90f, Vector3.back);

		// bottom wall
		wb.transform.position = new Vector3(0f, -bl2.y, 0f);
		wb.transform.localScale = new Vector3(height, width, depth);
		wb.transform.rotation = Quaternion.AngleAxis(90f, Vector3.back);
	}
}
