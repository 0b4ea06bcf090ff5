-- Schema of the pump_station database, as src/DAL.cs reads and writes it, and the seed the
-- program needs to be used: one group, one pump group, one admin (login admin / admin).
-- The table task is written by the phone app; this program only reads it.
SET NAMES utf8mb4;

CREATE TABLE groups (
    group_id INT AUTO_INCREMENT PRIMARY KEY,
    group_name VARCHAR(100) NOT NULL
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE users (
    user_id INT AUTO_INCREMENT PRIMARY KEY,
    full_name VARCHAR(100),
    username VARCHAR(100) NOT NULL,
    password VARCHAR(100) NOT NULL,
    salt VARCHAR(100) NOT NULL,
    program_access BOOLEAN NOT NULL DEFAULT FALSE,
    app_access BOOLEAN NOT NULL DEFAULT FALSE,
    admin BOOLEAN NOT NULL DEFAULT FALSE,
    admin_lite BOOLEAN NOT NULL DEFAULT FALSE,
    local_admin BOOLEAN NOT NULL DEFAULT FALSE,
    worker BOOLEAN NOT NULL DEFAULT FALSE,
    viewer BOOLEAN NOT NULL DEFAULT FALSE,
    enabled BOOLEAN NOT NULL DEFAULT TRUE,
    group_id INT NOT NULL,
    program_version VARCHAR(50),
    last_login_program DATETIME,
    app_version VARCHAR(50),
    last_login_app DATETIME
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE pump_groups (
    pump_group_id INT AUTO_INCREMENT PRIMARY KEY,
    pump_group_name VARCHAR(100) NOT NULL,
    group_id INT NOT NULL
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE pumps (
    pump_id INT AUTO_INCREMENT PRIMARY KEY,
    pump_name VARCHAR(100) NOT NULL,
    address VARCHAR(200),
    city VARCHAR(100),
    zipcode VARCHAR(20),
    pump_group_id INT NOT NULL,
    group_id INT NOT NULL,
    pump_group_order INT NOT NULL DEFAULT 0,
    wash_pump BOOLEAN NOT NULL DEFAULT FALSE,
    acute_task BOOLEAN NOT NULL DEFAULT FALSE,
    enabled BOOLEAN NOT NULL DEFAULT TRUE,
    latitude VARCHAR(30),
    longitude VARCHAR(30)
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE task (
    task_id INT AUTO_INCREMENT PRIMARY KEY,
    pump_id INT NOT NULL,
    user_id INT NOT NULL,
    well_condition_status VARCHAR(10),
    device_start_date DATETIME,
    device_completion_date DATETIME
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE pump_status_log (
    user_id INT NOT NULL,
    pump_id INT NOT NULL,
    changed_wash_status BOOLEAN NOT NULL,
    changed_acut_status BOOLEAN NOT NULL,
    change_time DATETIME NOT NULL
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE global_settings (
    program_version VARCHAR(50) NOT NULL
) DEFAULT CHARSET = utf8mb4;

INSERT INTO global_settings(program_version) VALUES ('1');
INSERT INTO groups(group_id, group_name) VALUES (1, 'Slam Service');
INSERT INTO pump_groups(pump_group_id, pump_group_name, group_id) VALUES (1, 'Rute 1', 1);
INSERT INTO users(full_name, username, password, salt, program_access, admin, enabled, group_id)
VALUES ('Administrator', 'admin', 'CsH/ABNQKT4mPcuQ/8s0l8cLKRu8bO0C36oX2ilAPG4=',
        'Qx7!k2#Lm9¤pR4&tZ8/wE1(yU6)oI3=aS5-dF0*gH2_jK7.lN€', TRUE, TRUE, TRUE, 1);
