/*
 * Coordinates a date-range picker made of start and end date controls, a timeframe combo and two
 * radios that choose between them. The constructor first makes the radios consistent and enables
 * the matching controls, then subscribes to the controls' change events. Each change runs the
 * injected validator for whichever mode is checked, updates IsValid and raises AnyValueChanged.
 * Switching radios also raises RangeTypeChanged and, by default, empties both dates. The rules
 * come from one shared DateValidationSettings object exposed through the Allow properties.
 */
using System;
using System.Windows.Forms;

namespace GalvoZa.iCare.Util.DateSelection
{
   //Subscribe  to AnyValueChanged for filter updates
    public partial class DateSelectionHelper : IDisposable
    {
        protected IComboBoxProvider _cmbTimeframe;

        protected IDateSelectionValidator _dateSelectionValidator;
        protected IRadioButtonProvider _radByDate;
        protected IRadioButtonProvider _radByTimeframe;

        protected IDateControlProvider _udtStart;

        protected IDateControlProvider _udtEnd;

        /// <summary>
        /// While true, _validateValues returns at once and IsValid keeps its last value.
        /// </summary>
        protected bool _validateSuspended;

        /// <summary>
        /// Set only around the two date resets in _handleRadStateChange, so those ValueChanged
        /// events do not each validate and notify.
        /// </summary>
        private bool _ignoreDateEvents;

        /// <summary>
        /// The defaults forbid only future start dates. AllowStartEndOnSameDate stays false, so a
        /// range must end at least one day after it starts. The object converts to the read-only
        /// form on every validation, so changes made through the Allow properties apply at the next
        /// validation.
        /// </summary>
        private readonly DateValidationSettings _settings = new DateValidationSettings
        {
            AllowPastStartDates = true,
            AllowFutureStartDates = false,
            AllowPastEndDates = true,
            AllowFutureEndDates = true,
            AllowNoDateEntered = true

        };

        /// <summary>
        /// Starts true, so IsValidChanged first fires when a validation fails.
        /// </summary>
        private bool _isValid = true;

        /// <summary>
        /// When false, switching to timeframe keeps the entered dates.
        /// </summary>
        public bool TimeframeClearsByDate { get; set; } = true; //when timefraem is activated, the date self-clears

        /// <summary>
        /// _setDefaultState and _hookHandlers are virtual and called here, so a subclass override
        /// runs before the subclass constructor body.
        /// </summary>
        public DateSelectionHelper(IDateSelectionValidator dateSelectionValidator,
            IDateControlProvider udtStart, IDateControlProvider udtEnd, IComboBoxProvider cmbTimeframe,
            IRadioButtonProvider radByDate, IRadioButtonProvider radByTimeframe)
        {
            _dateSelectionValidator = dateSelectionValidator;
            _udtStart = udtStart;
            _udtEnd = udtEnd;
            _cmbTimeframe = cmbTimeframe;
            _radByDate = radByDate;
            _radByTimeframe = radByTimeframe;
            _setDefaultState();
            _hookHandlers();
        }

        public event Action AnyValueChanged;
        public event Action<bool> IsValidChanged;
        public event Action RangeTypeChanged;

        /// <summary>
        /// Both dates must be present; a single filled date leaves this false.
        /// </summary>
        public bool ActiveByDate => _radByDate.Checked && _udtStart.Value.HasValue && _udtEnd.Value.HasValue;

        public bool ActiveByTimeframe => _radByTimeframe.Checked && _cmbTimeframe.ValueIsSelected;

        public virtual bool AllowFutureEndDates
        {
            get { return _settings.AllowFutureEndDates; }
            set { _settings.AllowFutureEndDates = value; }
        }

        public virtual bool AllowFutureStartDates
        {
            get { return _settings.AllowFutureStartDates; }
            set { _settings.AllowFutureStartDates = value; }
        }

        public virtual bool AllowNoDateEntered
        {
            get { return _settings.AllowNoDateEntered; }
            set { _settings.AllowNoDateEntered = value; }
        }
        
        public virtual bool AllowPastEndDates
        {
            get { return _settings.AllowPastEndDates; }
            set { _settings.AllowPastEndDates = value; }
        }

        public virtual bool AllowPastStartDates
        {
            get { return _settings.AllowPastStartDates; }
            set { _settings.AllowPastStartDates = value; }
        }

        public virtual bool AllowStartEndOnSameDate
        {
            get { return _settings.AllowStartEndOnSameDate; }
            set { _settings.AllowStartEndOnSameDate = value; }
        }

        public DateTime? ByDateEndValue => _udtEnd.Value;

        public DateTime? ByDateStartValue => _udtStart.Value;

        public string ByTimeFrameValue => _cmbTimeframe.SelectedValue;

        public DateTime? EndDate => _udtEnd.Value;

        public string FilterEndDate
        {
            get { return _udtEnd.ICareFilterName; }
            set { _udtEnd.ICareFilterName = value; }

        }
        public string FilterStartDate
        {
            get { return _udtStart.ICareFilterName; }
            set { _udtStart.ICareFilterName = value; }
        }
        public string FilterTimeframe
        {
            get { return _cmbTimeframe.ICareFilterName; }
            set { _cmbTimeframe.ICareFilterName = value; }
        }

        /// <summary>
        /// IsValidChanged is raised only when the value flips; for example, two failed validations
        /// in a row raise it once.
        /// </summary>
        public bool IsValid
        {
            get { return _isValid; }
            protected set
            {
                if (_isValid == value) return;
                _isValid = value;
                IsValidChanged?.Invoke(value);
            }
        }

        public bool IsValidationSuspended => _validateSuspended;

        public DateTime? StartDate => _udtStart.Value;

        public string Timeframe => _cmbTimeframe.SelectedValue;

        public bool ValueIsSelected => ActiveByDate || ActiveByTimeframe;

        /// <summary>
        /// Sets the controls directly, so each change goes through the usual handlers and can
        /// validate and raise AnyValueChanged more than once. The radios are left as they are.
        /// </summary>
        public void Clear()
        {
            _udtStart.Value = null;
            _udtEnd.Value = null;
            _cmbTimeframe.ClearSelection();
        }

        /// <summary>
        /// Handlers are removed before the provider fields are nulled, because _unhookHandlers
        /// dereferences them. The validator is disposed only if it implements IDisposable. No other
        /// member may be called afterwards, since the fields it uses are null.
        /// </summary>
        public void Dispose()
        {
            _unhookHandlers();
            (_dateSelectionValidator as IDisposable)?.Dispose();
            _dateSelectionValidator = null;
            _radByDate = _radByTimeframe = null;
            _udtStart = _udtEnd = null;
            _cmbTimeframe = null;
            

            AnyValueChanged = null;
            IsValidChanged = null;
            RangeTypeChanged = null;
            GC.SuppressFinalize(this);
        }

        public void ForceClearErrors()
        {
            _dateSelectionValidator.ForceClearErrors(_udtStart, _udtEnd, _cmbTimeframe);
        }

        /// <summary>
        /// If the date radio was not already checked, checking it first triggers the radio handler,
        /// which enables the editors and validates. Setting the value then validates again.
        /// </summary>
        public void InitializeEndDate(DateTime? value)
        {
            _radByDate.Checked = true;
            _udtEnd.Value = value;
        }

        public void InitializeStartDate(DateTime? value)
        {
            _radByDate.Checked = true;
            _udtStart.Value = value;
        }

        /// <summary>
        /// Without validateNow, IsValid keeps its current value until the next control change
        /// triggers validation.
        /// </summary>
        public void ResumeValidation(bool validateNow = false)
        {
            _validateSuspended = false;
            if (validateNow)
                ValidateNow();
        }

        public void SuspendValidation()
        {
            _validateSuspended = true;
        }

        public void ValidateNow()
        {
            _validateValues();
        }

        protected virtual void _hookHandlers()
        {
            _cmbTimeframe.SelectedIndexChanged += _cmbTimeframe_SelectedIndexChanged;

            _udtStart.ValueChanged += _udt_ValueChanged;
            _udtEnd.ValueChanged += _udt_ValueChanged;

            _radByDate.CheckedChanged += _rad_CheckedChanged;
            _radByTimeframe.CheckedChanged += _rad_CheckedChanged;
        }

        protected virtual void _setDefaultState()
        {
            if (_radByDate.Checked && _radByTimeframe.Checked) //both are selected, unselect timeframe. Must make rad state consistent before hooking
                _radByTimeframe.Checked = false;
            if (!_radByDate.Checked && !_radByTimeframe.Checked) //none selected, select date. Must make rad state consistent before hooking
                _radByDate.Checked = true;

            _cmbTimeframe.SetEnabled(_radByTimeframe.Checked);

            _udtStart.SetEnabled(_radByDate.Checked);
            _udtEnd.SetEnabled(_radByDate.Checked);
        }

        protected virtual void _unhookHandlers()
        {
            _cmbTimeframe.SelectedIndexChanged -= _cmbTimeframe_SelectedIndexChanged;

            _udtStart.ValueChanged -= _udt_ValueChanged;
            _udtEnd.ValueChanged -= _udt_ValueChanged;

            _radByDate.CheckedChanged -= _rad_CheckedChanged;
            _radByTimeframe.CheckedChanged -= _rad_CheckedChanged;
        }

        /// <summary>
        /// With neither radio checked, IsValid is left unchanged.
        /// </summary>
        protected virtual void _validateValues()
        {
            if (_validateSuspended) return;
            if (_radByDate.Checked)
                IsValid = _dateSelectionValidator.ValidateByDate(_udtStart, _udtEnd, _cmbTimeframe, _settings);
            else if (_radByTimeframe.Checked)
                IsValid = _dateSelectionValidator.ValidateTimeframe(_udtStart, _udtEnd, _cmbTimeframe, _settings);
        }

        private void _cmbTimeframe_SelectedIndexChanged(object sender, EventArgs e)
        {
            _validateValues();
            AnyValueChanged?.Invoke();
        }

        private void _handleRadStateChange()
        {
            // Both dates are cleared while _ignoreDateEvents is set, so validation and
            // AnyValueChanged run once below instead of once per date.
            if (TimeframeClearsByDate && _radByTimeframe.Checked)
            {
                _ignoreDateEvents = true;
                _udtStart.Value = null;
                _udtEnd.Value = null;
                _ignoreDateEvents = false;
            }
            _cmbTimeframe.SetEnabled(_radByTimeframe.Checked);

            _udtStart.SetEnabled(_radByDate.Checked);
            _udtEnd.SetEnabled(_radByDate.Checked);
            // Validation runs after the enable states change and before RangeTypeChanged, so that
            // event's handlers already see the new IsValid.
            _validateValues();
            RangeTypeChanged?.Invoke();
            AnyValueChanged?.Invoke();
        }

        private void _rad_CheckedChanged(object sender, EventArgs e)
        {
            var rad = sender as RadioButton;
            // Only the newly checked button passes, so each switch is handled once. A sender that
            // is not a RadioButton makes rad null and is still handled.
            if (rad?.Checked == false) return; //Event will be fired for the old state and the new state
            _handleRadStateChange();
        }

        private void _udt_ValueChanged(object sender, EventArgs e)
        {
            if (_ignoreDateEvents) return;
            _validateValues();
            AnyValueChanged?.Invoke();
        }
    }
}
