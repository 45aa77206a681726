/*
 * Builds random reviews, one per frame, and once it holds numberToGenerate of them passes the list
 * a single time to the Sort component on the same object.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]

public class Item_Generation : MonoBehaviour
{

    public List<Item_Review> itemsList;
    public int numberToGenerate;

    public bool done = false;

    public Item_Generation() {
        itemsList = new List<Item_Review>();
    }


    public virtual void Start()
    {
    }

    // Update is called once per frame
    public virtual void Update()
    {
        Generate();
    }

    public virtual void Generate()
    {
        if (itemsList.Count < numberToGenerate)
        {
            Item_Review item = new Item_Review();
            itemsList.Add(item);
        }

        // The done flag stops SortList from running again on later frames.
        if (itemsList.Count >= numberToGenerate && !done)
        {
            done = true;
            GetComponent<Sort>().SortList(itemsList);
        }
    }
}

[System.Serializable]

public class Item_Review
{
    
    public string nam;
    public float id;
    
    public int rating;
    public int date;

    public Item_Review() {
        nam = "Customer Name";
        id = 0;
        // Integer Random.Range excludes its maximum, so ratings are 0 to 4 and dates 0 to 364.
        rating = Random.Range(0, 5);
        date = Random.Range(0, 365);
    }
}
