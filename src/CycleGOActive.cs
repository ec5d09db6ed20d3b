/*
 * Shows one GameObject from ObjectsToCycle at a time and switches to the next every rotateTime
 * seconds while enabled, writing the shown index to the optional text. Disabling stops the cycle
 * and clears the text, and enabling restarts it from index 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;

public class CycleGOActive : MonoBehaviour
{
	public List<GameObject> ObjectsToCycle;
	public float rotateTime = 5f;
	public TextMeshProUGUI text;
	Coroutine CycleObjectsCoroutine;

	#region unity methods

	private void OnEnable()
	{
		CycleObjectsCoroutine = StartCoroutine(CycleObjects());
	}

	private void OnDisable()
	{
		if (CycleObjectsCoroutine != null)
		{
			StopCoroutine(CycleObjectsCoroutine);
		}
		if (text != null)
		{
			text.SetText(string.Empty);
		}
	}

	IEnumerator CycleObjects()
	{
		int index = 0;
		while (true)
		{
			for (int i = 0; i < ObjectsToCycle.Count; i++)
			{
				if (i == index)
				{
					ObjectsToCycle[i].SetActive(true);
				}
				else
				{
					ObjectsToCycle[i].SetActive(false);
				}
			}
			if (text != null)
			{
				
				text.SetText(index.ToString());
			}

			index++;
			// Wraps back to the first object, so with 3 objects the order shown is 0, 1, 2, 0, 1
			// and so on.
			if (index >= ObjectsToCycle.Count)
			{
				index = 0;
			}

			yield return new WaitForSeconds(rotateTime);
		}
	}
	#endregion
}
