/*
 * Loads a PNG from the app's data folder at startup and shows it on this GameObject's UI Image;
 * Start sets the path, LoadImage calls LoadSprite to read it into a sprite, and only a non-null
 * sprite replaces the Image's current one.
 */
using UnityEngine;

public class loadImage : MonoBehaviour
{
    public Sprite sprite;
    private string imageFilePath;
    private GameObject dialog = null;
    AndroidJavaClass unityPlayer;
    AndroidJavaObject currentActivity;

    Sprite LoadSprite()
    {
        Debug.Log("LoadSprite imageFilePath:" + imageFilePath);
        if (string.IsNullOrEmpty(imageFilePath))
        {
            // A null or empty path, or a missing file below, yields null, so the caller leaves the
            // Image unchanged.
            return null;
        }
        if (System.IO.File.Exists(imageFilePath))
        {
            byte[] imageBytes = System.IO.File.ReadAllBytes(imageFilePath);
            Debug.Log("LoadSprite ReadAllBytes:" + imageBytes.Length);
            //512x512とか1080x720とにかく適当でOK
            var texture = new Texture2D(1080, 720);
            if(texture.LoadImage(imageBytes))
                Debug.Log("LoadSprite texture LoadImage success:" + imageBytes.Length);
            // The rect reads the texture size after LoadImage, which resizes the texture on a
            // successful decode, so a 1280x720 file gives a 1280x720 rect with a centered pivot.
            var sprite = Sprite.Create(texture,
                    new Rect(0, 0, texture.width, texture.height),
                    new Vector2(0.5f, 0.5f));
            Debug.Log("LoadSprite finish set sprite:" + sprite);
            return sprite;
        }
        return null;
    }
    // Start is called before the first frame update
    void Start()
    {
        imageFilePath = Application.dataPath + "/1280x720TestFile.png";
        LoadImage();
    }

    void LoadImage()
    {
        if (imageFilePath != null)
        {
            Debug.Log("LoadImage imageFilePath:" + imageFilePath);
            sprite = LoadSprite();
            Debug.Log("LoadImage sprite got :" + sprite);
            // UIのImage型インスタンスを取得し、読み込んだ画像を設定
            if (sprite != null)
            {
                // Expects an Image component on this same GameObject.
                gameObject.GetComponent<UnityEngine.UI.Image>().sprite = sprite;
            }
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
