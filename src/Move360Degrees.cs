/*
 * Builds a horizontal carousel of up to five pan prefabs as children of this object. Each physics
 * step scales every pan by its distance from the centre and snaps this object's anchored position
 * onto the nearest pan. Start lays out the pans and records their snap positions, and FixedUpdate
 * reads them. Scrolling switches between free dragging with inertia and snapping.
 */
using UnityEngine.UI;
using UnityEngine;

public class Move360Degrees : MonoBehaviour
{
    [Header("Controllers")]
    [Range(1, 50)]
    public int panCount;
    [Range(0, 500)]
    public int panOffset;
    [Range(0f, 20f)]
    public float snapSpeed;
    [Range(0f, 10f)]
    public float scaleOffset;
    [Range(1f, 20f)]
    public float scaleSpeed;

    [Header("Other Objects")]
    public GameObject panPrefab;
    public GameObject panPrefab1;
    public GameObject panPrefab2;
    public GameObject panPrefab3;
    public GameObject panPrefab4;
    public ScrollRect scrollRect;
    [SerializeField] private Sprite[] sprites;
    public Transform Txt;
    public GameObject Content;

    /// <summary>
    /// Parallel arrays indexed by pan number, all sized to panCount in Start.
    /// </summary>
    private GameObject[] instPans;
    private Vector2[] pansPos;
    private Vector2[] pansScale;

    private RectTransform contentRect;
    private Vector2 contentVector;

    private int selectedPanID;
    private bool isScrolling;

    private void Start()
    {

        contentRect = GetComponent<RectTransform>();
        instPans = new GameObject[panCount];
        pansPos = new Vector2[panCount];
        pansScale = new Vector2[panCount];

        for (int i = 0; i < panCount; i++)
        {
            if (i == 0)
            {
                instPans[i] = Instantiate(panPrefab, transform, false);
            }
            if (i == 1)
            {
                instPans[i] = Instantiate(panPrefab1, transform, false);
            }
            if (i == 2)
            {
                instPans[i] = Instantiate(panPrefab2, transform, false);
            }

            if (i == 3)
            {
                instPans[i] = Instantiate(panPrefab3, transform, false);
            }

            if (i == 4)
            {
                instPans[i] = Instantiate(panPrefab4, transform, false);
            }

            // Each pan after the first sits one prefab width plus panOffset to the right of the
            // previous one: with a width of 200 and an offset of 50, pan 1 lands at x0 + 250. Its
            // snap position is the negated local position, so pan i is centred when
            // anchoredPosition equals pansPos[i]. pansPos[0] keeps its default of zero.
            if (i != 0)
            {
                instPans[i].transform.localPosition = new Vector2(instPans[i - 1].transform.localPosition.x + panPrefab.GetComponent<RectTransform>().sizeDelta.x + panOffset, instPans[i].transform.localPosition.y);
                pansPos[i] = -instPans[i].transform.localPosition;

            }
        }
    }

    private void FixedUpdate()
    {
        // Inertia stops once the content has moved past the first or last snap position while it
        // is not being dragged.
        if (contentRect.anchoredPosition.x >= pansPos[0].x && !isScrolling || contentRect.anchoredPosition.x <= pansPos[pansPos.Length - 1].x && !isScrolling)
        {
            scrollRect.inertia = false;
        }
        float nearestPos = float.MaxValue;
        for (int i = 0;i < panCount;i++)
        {
            float distance = Mathf.Abs(contentRect.anchoredPosition.x - pansPos[i].x);
            if(distance < nearestPos)
            {
                nearestPos = distance;
                selectedPanID = i;
            }
            // Scale falls with distance measured in panOffset units, is clamped to 0.5–1, and then
            // gets 0.3 added. With scaleOffset 1 and panOffset 50, a pan 250 away targets 0.8, and
            // the centred pan (1/0 gives infinity) targets 1.3.
            float scale = Mathf.Clamp(1 / (distance / panOffset) * scaleOffset, 0.5f, 1f);
            pansScale[i].x = Mathf.SmoothStep(instPans[i].transform.localScale.x, scale + 0.3f, scaleSpeed * Time.fixedDeltaTime);
            pansScale[i].y = Mathf.SmoothStep(instPans[i].transform.localScale.y, scale + 0.3f, scaleSpeed * Time.fixedDeltaTime);
            instPans[i].transform.localScale = pansScale[i];
        }

        float scrollVelocity = Mathf.Abs(scrollRect.velocity.x);
        if(scrollVelocity < 400 && !isScrolling)
        {
            scrollRect.inertia = false;
        }
        // No snapping happens while the content is dragged or flicked faster than 400 units per
        // second, so the ScrollRect moves freely.
        if(isScrolling || scrollVelocity > 400)
        {
            return;
        }
        // SmoothStep eases toward the nearest pan. With snapSpeed 10 and a 0.02 fixed step, t is
        // 0.2, so each step covers about 10% of the remaining gap. contentVector.y is never set,
        // so y is written as 0.
        contentVector.x = Mathf.SmoothStep(contentRect.anchoredPosition.x, pansPos[selectedPanID].x, snapSpeed * Time.fixedDeltaTime);
        contentRect.anchoredPosition = contentVector;
    }

    /// <summary>
    /// Passing true hands movement to the ScrollRect with inertia on, and passing false lets
    /// FixedUpdate snap again.
    /// </summary>
    public void Scrolling(bool scroll)
    {
        isScrolling = scroll;

        if (scroll)
        {
            scrollRect.inertia = true;
        }
    }
}
