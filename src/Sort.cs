/*
 * Groups reviews by day, averages each day's ratings and places a copy of graph at x equal to the
 * day and y equal to that average, keeping copies in graphedList.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]

public class Sort : MonoBehaviour
{

    public GameObject graph;

    public List<GameObject> graphedList;

    public Sort() {
        graphedList = new List<GameObject>();
    }

    public virtual void SortList(List<Item_Review> reviews)
    {

        for (int i = 0; i <= 365; i++)
        {
            List<int> placement = new List<int>();
            foreach (Item_Review item in reviews)
            {
                if (item.date == i)
                {
                    placement.Add(item.rating);
                }
            }
            int sum = 0;
            foreach (int num in placement)
            {
                sum = sum + num;
            }
            
            // Only days with two or more reviews get a dot; ratings 2 and 4 give avg 3.
            if (placement.Count - 1 > 0)
            {
                float avg = (float)sum / placement.Count;
                GameObject dot = Object.Instantiate(graph, new Vector3(i, avg, 0), graph.transform.rotation);
                graphedList.Add(dot);
            }
        }
    }
}
