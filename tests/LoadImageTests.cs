/*
 * Runs loadImage's private Start by reflection on a GameObject holding an Image, with
 * Application.dataPath set to a chosen folder, and checks the sprite left on the Image for the
 * shipped assets, an empty folder and an undecodable file.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LoadImageTests
{
    static Image Start(string dataPath, Sprite current = null)
    {
        Application.dataPath = dataPath;
        var gameObject = new GameObject();
        var image = gameObject.AddComponent<Image>();
        image.sprite = current;
        typeof(loadImage).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gameObject.AddComponent<loadImage>(), null);
        return image;
    }

    [Fact]
    public void StartShowsTheShippedImage() =>
        Assert.Equal(new Rect(0, 0, 1280, 720), Start(AppContext.BaseDirectory + "Assets").sprite.rect);

    [Fact]
    public void MissingOrUndecodableFile()
    {
        var dir = Directory.CreateTempSubdirectory().FullName;
        var current = Sprite.Create(new Texture2D(1, 1), new Rect(0, 0, 1, 1), new Vector2(0, 0));
        Assert.Same(current, Start(dir, current).sprite);
        // Text bytes under this file name still replace the sprite, giving a 1080 by 720 rect.
        File.WriteAllText(dir + "/1280x720TestFile.png", "not an image");
        Assert.Equal(new Rect(0, 0, 1080, 720), Start(dir).sprite.rect);
    }
}
