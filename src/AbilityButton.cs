/*
 * Runs one ability button in the UI. SetAbility fills its shortcut label, sprites and cooldown
 * length from an ActiveAbility. DoAbility disables the button and, when a cooldown is set, shows
 * the Cooldown overlay and starts ReactivateAbility, which re-enables the button once a stored end
 * time has passed. DoAbility, OnEnable and the coroutine share cooldownRunning and
 * cooldownEndTime, so a cooldown interrupted by disabling resumes for the time that is left. The
 * Unity_ methods write, read and remap the inspector fields in one matching order.
 */
using UnityEngine;
using System.Collections;

public class AbilityButton : MonoBehaviour, IUnitySerializable
{
	public UILabel shortcutKey;
    public UIButton button;
    public UISprite icon;
    public Cooldown cooldown;

    public UISprite keyBackground;
    public GameObject highlight;

    public float cooldownTime;
    public EAbilityType abilityType;

    /// <summary>
    /// Set by DoAbility and cleared only when ReactivateAbility completes, so it stays true while a
    /// cooldown is paused by disabling.
    /// </summary>
    private bool cooldownRunning;
    /// <summary>
    /// Absolute Time.time at which the cooldown ends. For example, a 5 second cooldown started at
    /// 10 ends at 15, and a disable at 12 followed by a re-enable at 13 leaves a 2 second wait.
    /// </summary>
    private float cooldownEndTime;

    void Awake()
    {
        // The overlay starts hidden and only DoAbility shows it.
        cooldown.gameObject.SetActive(false);
    }

    void OnEnable()
    {
        if (cooldownRunning)
        {
            StartCoroutine(ReactivateAbility());
        }
    }

    /// <summary>
    /// With the default arguments, the shortcut label is empty and there is no cooldown. The
    /// button's enabled state and any running cooldown are left as they are.
    /// </summary>
    public void SetAbility(EAbilityType type, ActiveAbility aa, float cooldownSeconds = 0, string key = "")
    {
        shortcutKey.text = key;
        cooldownTime = cooldownSeconds;

        abilityType = type;

        icon.spriteName = aa.aaGraphicPc;

        button.normalSprite = aa.aaNormalPc;
        button.hoverSprite = aa.aaHoverPc;
        button.pressedSprite = aa.aaClickedPc;
        button.disabledSprite = aa.aaDisabledPc;
        keyBackground.spriteName = aa.aaKeyPc;
        // The highlight is hidden every time a new ability is assigned.
        highlight.SetActive(false);
    }

    public void DoAbility()
    {
        // Disabling comes first, so the button cannot be pressed again while it waits for
        // re-enabling.
        button.isEnabled = false;

        // With no cooldown the button stays disabled until IsActive re-enables it.
        if (cooldownTime > 0)
        {
            cooldown.SetCooldownTime(cooldownTime);
            cooldown.gameObject.SetActive(true);

            // The coroutine stops if this object is disabled; OnEnable starts it again for the
            // time that is left.
            cooldownEndTime = Time.time + cooldownTime;
            cooldownRunning = true;
            StartCoroutine(ReactivateAbility());
        }
    }

    /// <summary>
    /// Sets the enabled state directly. Passing true during a cooldown re-enables the button early,
    /// but the overlay stays up until the coroutine ends and re-enables the button again.
    /// </summary>
    public void IsActive(bool state)
    {
        button.isEnabled = state;
    }

    /// <summary>
    /// Waits in scaled game time, so a timeScale of zero holds the cooldown.
    /// </summary>
    IEnumerator ReactivateAbility()
    {
        // The wait is measured to the stored end time rather than by cooldownTime, so a coroutine
        // restarted from OnEnable waits only the remainder.
        yield return new WaitForSeconds(cooldownEndTime - Time.time);

        // All three cooldown effects are undone together here.
        cooldownRunning = false;
        cooldown.gameObject.SetActive(false);
        button.isEnabled = true;
    }

    /// <summary>
    /// Fields are written in a fixed order that Unity_Deserialize reads back; the depth guard skips
    /// object references past depth 7 on both sides.
    /// </summary>
    public override void Unity_Serialize(int depth)
    {
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject((object)shortcutKey);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject((object)button);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject((object)icon);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject((object)cooldown);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject((object)keyBackground);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject((object)highlight);
        }
        // cooldownTime and abilityType are always written, whatever the depth.
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(cooldownTime);
        // The enum is stored as its integer value and cast back when read.
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32((int)abilityType);
    }

    /// <summary>
    /// Must read the same fields, in the same order and under the same depth checks, as
    /// Unity_Serialize writes them, or values land in the wrong fields.
    /// </summary>
    public override void Unity_Deserialize(int depth)
    {
        if (depth <= 7)
        {
            // The as cast yields null when the stored object is not of the field's type.
            shortcutKey = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UILabel;
        }
        if (depth <= 7)
        {
            button = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UIButton;
        }
        if (depth <= 7)
        {
            icon = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UISprite;
        }
        if (depth <= 7)
        {
            cooldown = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as Cooldown;
        }
        if (depth <= 7)
        {
            keyBackground = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UISprite;
        }
        if (depth <= 7)
        {
            highlight = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as GameObject;
        }
        cooldownTime = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
        abilityType = (EAbilityType)UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
    }

    /// <summary>
    /// Replaces each non-null object reference with the instance the remapper maps it to.
    /// cooldownTime and abilityType hold no references and are left untouched.
    /// </summary>
    public override void Unity_RemapPPtrs(int depth)
    {
        // The cast to object skips Unity's null overload, so references to destroyed objects are
        // still remapped.
        if ((object)shortcutKey != null)
        {
            shortcutKey = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance((object)shortcutKey) as UILabel;
        }
        if ((object)button != null)
        {
            button = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance((object)button) as UIButton;
        }
        if ((object)icon != null)
        {
            icon = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance((object)icon) as UISprite;
        }
        if ((object)cooldown != null)
        {
            cooldown = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance((object)cooldown) as Cooldown;
        }
        if ((object)keyBackground != null)
        {
            keyBackground = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance((object)keyBackground) as UISprite;
        }
        if ((object)highlight != null)
        {
            highlight = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance((object)highlight) as GameObject;
        }
    }
}
