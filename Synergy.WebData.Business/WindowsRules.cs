/*
 * Checks WindowsEntity records that are new or changed before they are saved. It records a broken
 * rule for each checked value that mmType.IsEmpty reports as empty, plus one more rule when a
 * pageable window has a page size below three. CheckRulesHook walks the list and picks out Added
 * or Modified rows. For each one it calls the single-field validators in a fixed order and then
 * CheckExtendedRulesHook for cross-field rules. Each required-field validator sets the shared
 * EntityPropertyDisplayName, builds a message from RequiredFieldMessagePrefix, that name and
 * RequiredFieldMessageSuffix, and registers it under a property key. The validators are public and
 * return the message or null, so a caller can run one check on its own and read the overall result
 * through ErrorProviderBrokenRuleCount.
 */
using System;

using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    public class WindowsRules : ABusinessRule
    {
        /// <summary>
        /// Hands the host to the base rule class, then sets EntityCentric before HookConstructor
        /// runs, so any setup done in that hook sees the flag already set.
        /// </summary>
        public WindowsRules(ImmBusinessRuleHost hostObject) : 
            base(hostObject) 
        {
            EntityCentric = true;
            HookConstructor();
        }

        /// <summary>
        /// Returns true only when ErrorProviderBrokenRuleCount is zero after every entity in the
        /// list has been visited; the validators add to that count and nothing in this method
        /// resets it.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList)
        {
            // A null list skips all checks, so the method then returns true unless broken rules
            // were already counted.
            if (entityList != null)
            {
                foreach (EntityType testEntity in entityList)
                {
                    // Each item must be an mmBusinessEntity; otherwise the cast yields null and
                    // the row-state read below throws NullReferenceException.
                    CurrentEntity = testEntity as mmBusinessEntity;
                    // Only rows whose DataRowState is Added or Modified are checked; Unchanged,
                    // Deleted and Detached rows pass through without any rule being applied.
                    if (CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added ||
                        CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified) 
                    {
                        // The same item is cast again, this time to WindowsEntity; an
                        // mmBusinessEntity of another type becomes null here and the first
                        // property read throws.
                        WindowsEntity entity = testEntity as WindowsEntity;

                        // Validators run in this fixed order and each failing one overwrites
                        // EntityPropertyDisplayName, so after the loop that property holds the
                        // display name of the last failing check, not the first.
                        ValidateWindowName(entity.WindowName);
                        ValidateAutoLoad(entity.AutoLoad);
                        ValidateWindowTitle(entity.WindowTitle);
                        ValidateWindowSubtitle(entity.WindowSubtitle);
                        ValidateShowFromDate(entity.ShowFromDate);
                        ValidateFromDateOffset(entity.FromDateOffset);
                        ValidateShowToDate(entity.ShowToDate);
                        ValidateToDateOffset(entity.ToDateOffset);
                        ValidateShowAutoComplete(entity.ShowAutoComplete);
                        ValidateStoredProcedure(entity.StoredProcedure);
                        ValidateIsReportWindow(entity.IsAutoCreated);
                        ValidateMenuGroupSequence(entity.MenuGroupSequence);
                        ValidateShowRefresh(entity.ShowRefresh);
                        ValidateShowRefresh(entity.ShowReportSelector);
                        ValidateIsPageable(entity.IsPageable);
                        ValidatePageSize(entity.PageSize);
                        ValidateIsFullScreen(entity.IsFullScreen);
                        ValidateIsModal(entity.IsModal);
                        ValidateIsPublic(entity.IsPublic);
                        ValidateIsActive(entity.IsActive);
                        ValidateCreated(entity.Created);
                        ValidateCreatedBy(entity.CreatedBy);

                        // Cross-field rules run only after all single-field checks for this
                        // entity, and only for Added or Modified rows, because the call sits
                        // inside the row-state test.
                        CheckExtendedRulesHook(testEntity);
                    }
                }
            }
            return ErrorProviderBrokenRuleCount == 0;
        }

        /// <summary>
        /// Example: when mmType.IsEmpty reports AutoLoad empty, a rule is stored under key
        /// "AutoLoad" with message RequiredFieldMessagePrefix + "AutoLoad" +
        /// RequiredFieldMessageSuffix, and that same string is returned; otherwise null is returned
        /// and nothing is recorded.
        /// </summary>
        public string ValidateAutoLoad(Boolean AutoLoad)
        {
            // Null is the success result, so callers tell pass from fail by testing the return
            // value for null.
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(AutoLoad))
            {
                // Here the display name and the rule key are both "AutoLoad", without the spaced
                // form that the other validators use for display.
                EntityPropertyDisplayName = "AutoLoad";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("AutoLoad", message);
            }
            return message;
        }

        /// <summary>
        /// The key "WindowName" matches the entity property while the message shows "Window Name";
        /// nothing ties the key string to the property, so renaming the property means editing this
        /// string by hand.
        /// </summary>
        public string ValidateWindowName(string windowName)
        {
            string message = null;
            // mmType.IsEmpty alone decides what counts as a missing name; this method adds no
            // trimming or length rule of its own.
            if (MiraLix.MM.Main.mmType.IsEmpty(windowName))
            {
                EntityPropertyDisplayName = "Window Name";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("WindowName", message);
            }
            return message;
        }

        /// <summary>
        /// Same required-field pattern, keyed by "WindowTitle"; the returned string is exactly the
        /// message stored with the broken rule.
        /// </summary>
        public string ValidateWindowTitle(string windowTitle)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(windowTitle))
            {
                EntityPropertyDisplayName = "Window Title";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("WindowTitle", message);
            }
            return message;
        }

        /// <summary>
        /// The subtitle is treated as required just like the title, so an entity with a title but
        /// an empty subtitle still gets a broken rule under "WindowSubtitle".
        /// </summary>
        public string ValidateWindowSubtitle(string windowSubtitle)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(windowSubtitle))
            {
                EntityPropertyDisplayName = "Window Subtitle";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("WindowSubtitle", message);
            }
            return message;
        }

        /// <summary>
        /// The flag goes to the Boolean overload of mmType.IsEmpty; whether a false value counts as
        /// empty is decided there, not in this class.
        /// </summary>
        public string ValidateShowFromDate(Boolean showFromDate)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(showFromDate))
            {
                EntityPropertyDisplayName = "Show From Date";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ShowFromDate", message);
            }
            return message;
        }

        /// <summary>
        /// The Int32 is widened to Int32? so the nullable overload of mmType.IsEmpty is used
        /// together with the extra true argument; the cast never produces null, because a plain
        /// Int32 always has a value.
        /// </summary>
        public string ValidateFromDateOffset(Int32 fromDateOffset)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty((Int32?)fromDateOffset, true))
            {
                EntityPropertyDisplayName = "From Date Offset";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("FromDateOffset", message);
            }
            return message;
        }

        /// <summary>
        /// Mirrors ValidateShowFromDate for the end of the date range, filing its rule under
        /// "ShowToDate".
        /// </summary>
        public string ValidateShowToDate(Boolean showToDate)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(showToDate))
            {
                EntityPropertyDisplayName = "Show To Date";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ShowToDate", message);
            }
            return message;
        }

        /// <summary>
        /// Uses the same Int32?-plus-true form as the from-date offset; this class makes no
        /// comparison between the two offsets.
        /// </summary>
        public string ValidateToDateOffset(Int32 toDateOffset)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty((Int32?)toDateOffset, true))
            {
                EntityPropertyDisplayName = "To Date Offset";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ToDateOffset", message);
            }
            return message;
        }

        /// <summary>
        /// Required-field check for the auto-complete flag, keyed by "ShowAutoComplete" and shown
        /// as "Show Auto Complete".
        /// </summary>
        public string ValidateShowAutoComplete(Boolean showAutoComplete)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(showAutoComplete))
            {
                EntityPropertyDisplayName = "Show Auto Complete";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ShowAutoComplete", message);
            }
            return message;
        }

        /// <summary>
        /// Only presence is checked; the procedure name is not looked up or parsed, so any value
        /// that mmType.IsEmpty accepts passes.
        /// </summary>
        public string ValidateStoredProcedure(String storedProcedure)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(storedProcedure))
            {
                EntityPropertyDisplayName = "Stored Procedure";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("StoredProcedure", message);
            }
            return message;
        }

        /// <summary>
        /// Files its rule under "IsReportWindow" with the display name "Is Report Window".
        /// </summary>
        public string ValidateIsReportWindow(Boolean isReportWindow)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(isReportWindow))
            {
                EntityPropertyDisplayName = "Is Report Window";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsReportWindow", message);
            }
            return message;
        }

        /// <summary>
        /// Same Int32?-plus-true emptiness test as the date offsets, filed under
        /// "MenuGroupSequence".
        /// </summary>
        public string ValidateMenuGroupSequence(Int32 menuGroupSequence)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty((Int32?)menuGroupSequence, true))
            {
                EntityPropertyDisplayName = "Menu Group Sequence";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("MenuGroupSequence", message);
            }
            return message;
        }

        /// <summary>
        /// Files its rule under "ShowRefresh" with the display name "Show Refresh".
        /// </summary>
        public string ValidateShowRefresh(Boolean showRefresh)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(showRefresh))
            {
                EntityPropertyDisplayName = "Show Refresh";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ShowRefresh", message);
            }
            return message;
        }

        /// <summary>
        /// The display name "Show ReportSelector" leaves ReportSelector unspaced, so the message
        /// text differs slightly from the spacing used elsewhere.
        /// </summary>
        public string ValidateShowReportSelector(Boolean showReportSelector)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(showReportSelector))
            {
                EntityPropertyDisplayName = "Show ReportSelector";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ShowReportSelector", message);
            }
            return message;
        }

        /// <summary>
        /// Checks the flag alone; its link to PageSize is checked separately in the WindowsEntity
        /// overload of ValidatePageSize.
        /// </summary>
        public string ValidateIsPageable(Boolean isPageable)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(isPageable))
            {
                EntityPropertyDisplayName = "Is Pageable";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsPageable", message);
            }
            return message;
        }

        /// <summary>
        /// This Int32 overload only asks mmType.IsEmpty about the value. The minimum of three for
        /// pageable windows lives in the WindowsEntity overload, and both overloads file under
        /// "PageSize", so one entity can end up with two PageSize rules.
        /// </summary>
        public string ValidatePageSize(Int32 pageSize)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty((Int32?)pageSize, true))
            {
                EntityPropertyDisplayName = "Page Size";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("PageSize", message);
            }
            return message;
        }

        /// <summary>
        /// Required-field check keyed by "UseDateTime", with a display name that has no spaces.
        /// </summary>
        public string ValidateUseDateTime(Boolean useDateTime)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(useDateTime))
            {
                EntityPropertyDisplayName = "UseDateTime";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("UseDateTime", message);
            }
            return message;
        }

        /// <summary>
        /// Required-field check for the public flag, filed under "IsPublic".
        /// </summary>
        public string ValidateIsPublic(Boolean isPublic)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(isPublic))
            {
                EntityPropertyDisplayName = "Is Public";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsPublic", message);
            }
            return message;
        }

        /// <summary>
        /// The display name "Is FullScreen" keeps FullScreen as one word, while the key is
        /// "IsFullScreen".
        /// </summary>
        public string ValidateIsFullScreen(Boolean isFullScreen)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(isFullScreen))
            {
                EntityPropertyDisplayName = "Is FullScreen";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsFullScreen", message);
            }
            return message;
        }

        /// <summary>
        /// Required-field check for the modal flag, filed under "IsModal".
        /// </summary>
        public string ValidateIsModal(Boolean isModal)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(isModal))
            {
                EntityPropertyDisplayName = "Is Modal";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsModal", message);
            }
            return message;
        }

        /// <summary>
        /// Required-field check for the active flag, filed under "IsActive".
        /// </summary>
        public string ValidateIsActive(Boolean isActive)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", message);
            }
            return message;
        }

        /// <summary>
        /// A DateTime can never be null, so emptiness here is whatever the DateTime overload of
        /// mmType.IsEmpty reports.
        /// </summary>
        public string ValidateCreated(DateTime created)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(created))
            {
                EntityPropertyDisplayName = "Created";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Created", message);
            }
            return message;
        }

        /// <summary>
        /// Required-field check for the creating user, filed under "CreatedBy" and shown as
        /// "Created By".
        /// </summary>
        public string ValidateCreatedBy(string createdBy)
        {
            string message = null;
            if (MiraLix.MM.Main.mmType.IsEmpty(createdBy))
            {
                EntityPropertyDisplayName = "Created By";
                message = RequiredFieldMessagePrefix +
                        EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CreatedBy", message);
            }
            return message;
        }

        /* Enter any extended (validation) rules in the CheckExtendedRulesHook
            and for each rule call a separate validation subroutine
        */
        public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
        {
            // Any argument that is not a WindowsEntity becomes null here, and the property read
            // inside ValidatePageSize then throws. The WindowsEntity overload is chosen over the
            // Int32 one because of the argument's static type.
            WindowsEntity windowsEntity = entity as WindowsEntity;
            ValidatePageSize(windowsEntity);
        }

        /// <summary>
        /// Example: IsPageable true and PageSize 2 gives 2 &lt; 3, so a rule is added. PageSize 3
        /// passes. IsPageable false with PageSize 0 also passes, because the &amp;&amp; stops
        /// before the size is tested.
        /// </summary>
        public string ValidatePageSize(WindowsEntity entity)
        {
            string message = null;
            if (entity.IsPageable && entity.PageSize < 3)
            {
                EntityPropertyDisplayName = "Page Size";
                // Uses fixed text instead of the required-field prefix and suffix, so this message
                // reads differently even though EntityPropertyDisplayName is set to "Page Size".
                message = "Pageable requires PageSize greater than two.";
                AddErrorProviderBrokenRule("PageSize", message);
            }
            return message;
        }

    }
}
