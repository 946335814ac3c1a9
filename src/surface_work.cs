/*
 * Counts rocks and road pieces entering this trigger into one shared percentage. At 100 from rocks
 * it hides every stone, hands the camera to the painter, stops both rollers and completes a task.
 * Road pieces then build the total toward 210, which completes another task and hides the crane
 * controls.
 */
using UnityEngine;
using UnityEngine.UI;

public class surface_work : MonoBehaviour
{
    public Text crush_percentage;
    int percentage;
    public GameObject[] stones;
    int count;
    public GameObject mainCamera;
    public GameObject painter;
    public GameObject roller_AI;
    public GameObject roller_AI_2;
    public GameObject craneControlsRcc;
    // Use this for initialization
    void Start()
    {
        percentage = 0;
        count = 0;
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.CompareTag("rock"))
        {
            col.gameObject.GetComponent<BoxCollider>().isTrigger = false;
            iTween.ScaleTo(col.gameObject, iTween.Hash("x", 0.0f, "y", 0.0f, "z", 0.0f, "time", 6f));
            // Fifteen rocks are needed, since 14 give 98 and 15 give 105.
            percentage = percentage + 7;
            crush_percentage.text = percentage.ToString();
            if (percentage >= 100)
            {
                Fader.Instance.FadeIn(2);
                Debug.Log("in " );
                for(int i=0;i<stones.Length;i++)
                {
                    Debug.Log("in for loop ");
                    stones[i].SetActive(false);
                    // The count flag limits this block to the first loop pass, and resetting
                    // percentage to 0 starts road counting from zero.
                    if (count == 0)
                    {
                        Debug.Log("in masla");
                        mainCamera.GetComponent<RCC_Camera>().playerCar = painter.transform;
                        crush_percentage.text = percentage.ToString();
                        roller_AI.SetActive(false);
                        roller_AI_2.SetActive(false);
                        Fader.Instance.FadeOut(1);
                        GameManager.Instance.TaskComplete();
                        count = 1;
                        percentage = 0;
                    }
                }
            }
        }

        else if (col.gameObject.CompareTag("road"))
        {
            col.gameObject.GetComponent<MeshRenderer>().enabled=true;
            // Untagging stops the same road piece from adding 4 again.
            col.gameObject.tag = "Untagged";
            percentage = percentage + 4;
            // Starting from 0, 52 pieces give 208 and the 53rd gives 212, the first value at or
            // past 210.
            if (percentage >= 210)
            {
                GameManager.Instance.TaskComplete();
                craneControlsRcc.SetActive(false);
            }
            
        }
    }
}
