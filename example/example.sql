-- The example patient's file records (patient 1001; the files are in example/data/Patients/1001).
DELETE FROM dm_files WHERE PATIENT_ID = '1001';
INSERT INTO dm_files (PATIENT_ID, TAB_ID, FILE_NAME, FILE_DESCRIPTION, FILE_LOCKED, DATE_ADDED, ADDED_BY) VALUES
  ('1001', 1, 'recall-letter.txt', 'Recall letter for the March check-up', 0, '2026-11-02 09:15:00', 'demo'),
  ('1001', 2, 'xray-upper.png', 'Upper jaw x-ray', 1, '2026-11-20 14:30:00', 'demo'),
  ('1001', 2, 'intraoral.jpg', 'Intraoral photo', 0, '2026-12-01 10:05:00', 'demo');
