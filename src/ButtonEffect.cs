/*
 * Scales the object up to ToBigVector while a pointer is held on it and back to unit scale on
 * release. Both steps are skipped when the Button found at Start is non-interactable or disabled.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

[RequireComponent(typeof(Button))]
public class ButtonEffect : MonoBehaviour, IPointerDownHandler,IPointerUpHandler {

	//点击变大
	//弹起变回原来比例
	//变大比率1.05
    public Vector3 ToBigVector = new Vector3(1.05f, 1.05f, 1.05f);

    Button m_button;

    void Start()
    {
        // GetComponentInParent searches this object first, so it finds the Button that
        // RequireComponent puts here.
        m_button = GetComponentInParent<Button>();
        
    }
    public void OnPointerDown(PointerEventData data)
    {
        //如果按钮被禁用，不显示放大效果
        if (m_button != null)
        { 
            if(!m_button.interactable || !m_button.enabled)
            {
                return;
            }
        }

        transform.localScale = ToBigVector;
    }

    public void OnPointerUp(PointerEventData data)
    {
        //如果按钮被禁用，不显示放大效果
        if(m_button != null)
        { 
            if (!m_button.interactable || !m_button.enabled)
            {
                return;
            }
        }

        transform.localScale = Vector3.one;
    }
}
