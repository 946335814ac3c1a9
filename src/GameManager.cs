/*
 * Counts completed tasks in a static Instance that Awake sets.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager Instance;
    public int tasksDone;

    void Awake() { Instance = this; }

    public void TaskComplete() { tasksDone++; }
}
