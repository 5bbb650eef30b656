/*
 * Tells an Image's material where its sprite sits inside the sprite's texture, as fractions of the
 * texture size.
 */
using UnityEngine;
using UnityEngine.UI;

public class RectLight : MonoBehaviour
{
    private Image image;
    private float widthRate = 1;
    private float heightRate = 1;
    private float xOffsetRate;
    private float yOffsetRate;

    private void Awake()
    {
        image = GetComponent<Image>();
        InitMat();
    }

    public void InitMat()
    {
        // A 128-pixel-wide sprite at x 256 in a 1024-wide texture gives a width rate of 0.125 and
        // an x offset of 0.25; a sprite filling its whole texture gives 1 and 0.
        widthRate = image.sprite.textureRect.width * 1f/ image.sprite.texture.width;
        heightRate = image.sprite.textureRect.height * 1f/ image.sprite.texture.height;
        xOffsetRate = image.sprite.textureRect.xMin*1f/ image.sprite.texture.width;
        yOffsetRate = image.sprite.textureRect.yMin*1f/ image.sprite.texture.height;
        var mat = image.material;
        mat.SetFloat("_WidthRate", widthRate);
        mat.SetFloat("_HeightRate", heightRate);
        mat.SetFloat("_XOffset", xOffsetRate);
        mat.SetFloat("_YOffset", yOffsetRate);
    }

    /// <summary>
    /// Lets the editor rerun the setup from the component's context menu, fetching the Image again
    /// first.
    /// </summary>
    [ContextMenu("test")]
    public void Test()
    {
        image = GetComponent<Image>();
        InitMat();
    }

    private void OnDestroy()
    {
        image.material = null;
    }
}
