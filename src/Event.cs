/*
 * Holds one logged operation: its timestamp, a description, and the form and operation type kept
 * as integer codes taken from CL_Enums.
 */
using System;
using CommonLayer.Enums;

namespace CommonLayer
{
    public class Event
    {
        private int codeTypeOperation;

        private DateTime date;

        public DateTime Date
        {
            get => date;
            set => date = value;
        }

        private string description;

        public string Description
        {
            get => description;
            set => description = value;
        }

        private int nameForm;

        public int NameForm
        {
            get => nameForm;
            set => nameForm = value;
        }

        public int CodeTypeOperation
        {
            get { return codeTypeOperation; }
            set { codeTypeOperation = value; }
        }

        public Event()
        {
        }

        /// <summary>
        /// Stamps the event with the local current time and stores both enum arguments as their
        /// underlying int values, so readers get plain integers back.
        /// </summary>
        public Event(string description, CL_Enums.NameForm myNameForm, CL_Enums.DescTypeOperation myTypeOperation)
        {
            Date = DateTime.Now;
            Description = description;
            NameForm = ((int)myNameForm);
            codeTypeOperation = ((int)myTypeOperation);
        }
    }
}
