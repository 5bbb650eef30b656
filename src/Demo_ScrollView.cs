/*
 * Demo that builds a horizontal page view whose first page holds a vertical scroll list of
 * buttons. One of those buttons is itself a vertical list. Start must call InitPageCell first,
 * because InitScrollView clones the template cell and uses pageView, and both are set up there.
 * The drag events of each list are also fed to the page view's drag handlers.
 */
using UnityEngine;
using Game;

public class Demo_ScrollView : MonoBehaviour {

	Transform rootPageViewTrans;

	Transform rootPageViewCellTrans;



	Transform scrollPageCellTrans;

	Transform pageTrans2;

	Transform pageTrans3;


    Game.PagesView pageView;

	// Use this for initialization
	void Start () {
        //设置cell
        InitPageCell ();

        InitScrollView ();
	
	}

	void InitPageCell()
	{
		
		rootPageViewTrans = transform.Find("root_page_view");

		//设置cell
		rootPageViewCellTrans = transform.Find("root_page_view/root_cell");

		// The template cell is hidden, so only its clone from InitScrollView appears as a page.
		rootPageViewCellTrans.gameObject.SetActive (false);

        //增加翻页逻辑
        pageView =  PagesView.CreatePagesView(rootPageViewTrans,rootPageViewCellTrans.gameObject,(pageIndex)=>{

		},false);


	}
    private void InitScrollView(){

		GameObject go = GameObject.Instantiate (rootPageViewCellTrans.gameObject);
		scrollPageCellTrans = go.transform;

		// SetParent keeps the world position by default. The local position, rotation and scale
		// are reset afterwards so the clone sits at the page root's origin.
		scrollPageCellTrans.SetParent(rootPageViewTrans);

		scrollPageCellTrans.localPosition = Vector3.zero;
		scrollPageCellTrans.localEulerAngles = Vector3.zero;
		scrollPageCellTrans.localScale = Vector3.one;
		scrollPageCellTrans.name = go.name;


		// The clone copies the template's inactive state, so it has to be activated explicitly.
		go.SetActive(true);


        //新闻列表
        MScrollRect newPaperScrollRect  = MScrollRect.CreateMScrollRect(scrollPageCellTrans, MScrollRect.E_SCROLL_DIRECTION.ESD_VERTICAL);
        newPaperScrollRect.SetPenerateSensitivity(45f, 0.23f, MScrollRect.E_SCROLL_DIRECTION.ESD_HORIZONTAL);

        // Subscribing the page view's handlers lets the same drag reach both this list and the
        // pager.
        newPaperScrollRect.onBeginDragAction += pageView.OnBeginDrag;
        newPaperScrollRect.onDragAction += pageView.OnDrag;
        newPaperScrollRect.onEndDragAction += pageView.OnEndDrag;

		Transform scrollbtn0Trans = transform.Find ("btn_scroll_0");

        MScrollRect newPaperScrollRect0 = MScrollRect.CreateMScrollRect(scrollbtn0Trans, MScrollRect.E_SCROLL_DIRECTION.ESD_VERTICAL);
        newPaperScrollRect0.SetPenerateSensitivity(45f, 0.23f, MScrollRect.E_SCROLL_DIRECTION.ESD_HORIZONTAL);

        newPaperScrollRect0.onBeginDragAction += pageView.OnBeginDrag;
        newPaperScrollRect0.onDragAction += pageView.OnDrag;
        newPaperScrollRect0.onEndDragAction += pageView.OnEndDrag;



		Transform scrollRoot0 = transform.Find ("root_cell1");
		Transform scrollRoot1 = transform.Find ("root_cell2");

        // btn_scroll_0 gets its own vertical list of cells and is then added as an item of the
        // outer list, so the two lists nest.
        newPaperScrollRect0.AddChild(scrollRoot0);
        newPaperScrollRect0.AddChild(scrollRoot1);
        newPaperScrollRect0.AddChild(scrollRoot1);



        Transform scrollbtn1Trans = transform.Find ("btn_scroll_1");
        Transform scrollbtn2Trans = transform.Find ("btn_scroll_2");
        Transform scrollbtn3Trans = transform.Find ("btn_scroll_3");

        newPaperScrollRect.AddChild(scrollbtn0Trans);
        newPaperScrollRect.AddChild(scrollbtn1Trans);
        newPaperScrollRect.AddChild(scrollbtn2Trans);
        newPaperScrollRect.AddChild(scrollbtn3Trans);
        newPaperScrollRect.AddChild(scrollbtn3Trans);

        //增加翻页渲染
		pageTrans2 =  transform.Find("root_page_2");
		pageTrans3 =  transform.Find("root_page_3");

        // The cloned cell holding the vertical list joins root_page_2 and root_page_3 as a page.
        pageView.AddChild(scrollPageCellTrans);
        pageView.AddChild(pageTrans2);
        pageView.AddChild(pageTrans3);




    }
    int addInt = 0;
  
  

}
