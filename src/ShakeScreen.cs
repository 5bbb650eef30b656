/*
 * StartShake stores a camera, a duration and an amplitude. Update then counts the time down and,
 * at most about 30 times a second, shifts the camera's viewport rect by a random offset within
 * ±shakeDelta on each axis.
 */
using Game;
using System;
using UnityEngine;

public class ShakeScreen : MonoSingleton<ShakeScreen>
{
    private float fps = 30f;
    public float shakeTime = 0;
    public float frameTime = 0.0f;
    public Camera cam;
    public float shakeDelta = 0.01f;
    public bool isshakeCamera = false;
    public void StartShake(Camera camera,float shakeTime, float shakedelta)
    {
        if (camera == null)
        {
            return;
        }
        cam = camera;
        this.shakeTime = shakeTime;
        shakeDelta = shakedelta;
        frameTime = 0.0f;

        isshakeCamera = true;
    }
    void Update()
    {
        if (isshakeCamera && shakeTime > 0)
        {
	        shakeTime -= Time.deltaTime;
	        if (shakeTime <= 0f)
	        {
                // When time runs out, the full-screen viewport is restored.
                cam.rect = new Rect(0f, 0f, 1f, 1f);
                isshakeCamera = false;
	        }
	        else
	        {
		        frameTime += Time.deltaTime;
                if (frameTime > 1.0 / fps)
                {
			        frameTime = 0f;
			        cam.rect = new Rect(shakeDelta * (-1f + 2f * UnityEngine.Random.value),shakeDelta * (-1f + 2f * UnityEngine.Random.value), 1f, 1f);
		        }
	        }
        }
    }
}
