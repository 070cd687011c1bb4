/*
 * Turns a left click on one of three level frames into a level choice: it finds the 2D collider
 * under the cursor and, for Frame1, Frame2 or Frame3, shows an ad, stores the choice in
 * GlobalValue.Tno, loads the scene whose build index equals that value (3, 4 or 5) and places a
 * tick marker by the chosen frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SelectionScript : MonoBehaviour
{
    int i;
    // Start is called before the first frame update
    void Start()
    {
        i = 0;
    }


    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // Converts the pixel position to world space so it can be tested against 2D colliders.
            Vector3 v = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            // A zero direction turns the raycast into a point test that reports the collider, if
            // any, under the clicked point.
            var hit = Physics2D.Raycast(v, Vector2.zero);
            if (hit != null && hit.collider != null)
            {
                if (hit.collider.name == "Frame1")
                {
                    AdsCotroller.ShowAds();
                    GlobalValue.Tno = 3;
                    // LoadScene takes effect at the end of this frame, so the tick handling below
                    // still runs in the current scene.
                    SceneManager.LoadScene(3);
                    // Unity names copies of the prefab "Tick(Clone)", so a tick made by an earlier
                    // click is found and moved rather than duplicated.
                    if (GameObject.Find("Tick(Clone)") != null)
                    {
                        GameObject.Find("Tick(Clone)").transform.position = new Vector2(-1.2f, 1.5f);
                    }
                    if (GameObject.Find("Tick(Clone)") == null)
                    {
                        GameObject obj = Instantiate(Resources.Load("Tick")) as GameObject;
                        obj.transform.position = new Vector2(-1.2f, 1.5f);
                    }
                }
                // Same steps with this frame's values: Tno 4, scene 4, tick at (0, -0.8).
                if (hit.collider.name == "Frame2")
                {
                    AdsCotroller.ShowAds();
                    GlobalValue.Tno = 4;
                    SceneManager.LoadScene(4);
                    if (GameObject.Find("Tick(Clone)") != null)
                    {
                        GameObject.Find("Tick(Clone)").transform.position = new Vector2(0, -0.8f);
                    }
                    if (GameObject.Find("Tick(Clone)") == null)
                    {
                        GameObject obj = Instantiate(Resources.Load("Tick")) as GameObject;
                        obj.transform.position = new Vector2(0, -0.8f);
                    }
                }
                if (hit.collider.name == "Frame3")
                {
                    AdsCotroller.ShowAds();
                    GlobalValue.Tno = 5;
                    SceneManager.LoadScene(5);
                    if (GameObject.Find("Tick(Clone)") != null)
                    {
                        GameObject.Find("Tick(Clone)").transform.position = new Vector2(1.2f, -3.1f);
                    }
                    if (GameObject.Find("Tick(Clone)") == null)
                    {
                        GameObject obj = Instantiate(Resources.Load("Tick")) as GameObject;
                        obj.transform.position = new Vector2(1.2f, -3.1f);
                    }
                }
            }

        }
    }
}
